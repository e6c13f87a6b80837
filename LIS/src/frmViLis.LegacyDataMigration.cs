/*
 * Copies one commune's records from legacy tables into the newer schema. Each source query is read
 * through processData, and each target row is written with ExecuteSql as a literal INSERT or
 * UPDATE built in the shared sqlText field. MigrateLegacyData runs its sections in a fixed
 * sequence: lookup flag updates, neighborhoods, survey documents, owners with identity papers and
 * addresses, co-owners, parcels with serials, register entries and certificates, registration
 * applications, land-use purposes, and a final pass linking purposes to parcels. New ids are read
 * back through GetMaxPersonId, GetMaxAddressId and GetMaxParcelId right after the insert that
 * creates them. The batchCounter field and progressBar are shared by every section, and
 * ParseLegacyFlag turns legacy boolean text into a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmViLis : Form
    {
        /// <summary>
        /// Migrates every section for the commune selected by GlobalDefining.strMaXa, tagging
        /// target rows with communeId. Later sections rely on rows written by earlier ones: owner
        /// and parcel addresses look up neighborhoods, certificates look up serials and register
        /// entries, and the last pass needs both parcels and purposes. A section whose query
        /// returns no table, or an empty one, inserts nothing. Each VALUES list fills its columns
        /// purely by position, so adding or removing a column means editing the column list and
        /// every branch that appends the matching value.
        /// </summary>
        private void MigrateLegacyData()
        {
            // dBH and dC are shared by the parcel and land-use sections. double.TryParse writes 0
            // when the text does not parse, so no value from an earlier row carries over into a
            // later one.
            double dBH = 0;
            double dC = 0;
            // Three lookup rows are flagged before any data is copied; each update touches nothing
            // if its key is absent.
            this.ExecuteSql("Update LoaiDoiTuong set TrangThai = 1 Where KyHieuLoaiDoiTuong = 'TCN'");
            this.ExecuteSql("Update loaiMucDichSuDung set chiTiet = 1 Where kyHieuMucDich = 'HNK'");
            this.ExecuteSql("Update loaiMucDichSuDung set chiTiet = 1 Where kyHieuMucDich = 'NTS'");
            // Only when GlobalDefining.strMaTinh equals "14" is the extra DanToc row with id 55
            // inserted.
            if (GlobalDefining.strMaTinh == "14")
            {
                this.ExecuteSql("INSERT INTO DanToc (DanTocID, tenDanToc ,trangThai) Values (55, N'Chua xac dinh', 1)");
            }
            // Neighborhood names come from Dia_Danh for the commune, ordered by name and then id,
            // and each becomes a ToDanPho row under communeId. These rows are written before the
            // owner and parcel sections call GetNeighborhoodId with converted place names.
            this.sqlText = " select * from Dia_Danh Where Ma_Xa ='" + GlobalDefining.strMaXa + "'  order by TEN_DD, DD_ID ";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    // A row is skipped when its trimmed Ten_DD equals one of the three literal
                    // spellings, in exactly these casings; any other casing is inserted. Skipped
                    // rows still advance the progress bar below but not batchCounter.
                    if (dataRow["Ten_DD"].ToString().Trim() != "X©m canh" && dataRow["Ten_DD"].ToString().Trim() != "x©m canh" && dataRow["Ten_DD"].ToString().Trim() != "X©m Canh")
                    {
                        this.sqlText = "Insert into ToDanPho(XaID, TenToDanPho, TrangThai) values('" + this.communeId + "', ";
                        // The trimmed name is converted by textConverter.ToUnicode, and then its
                        // single quotes are doubled so that it stays inside its N'...' literal.
                        // For example, O'Ha becomes O''Ha in the SQL text.
                        this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["Ten_DD"].ToString().Trim()).Replace("'", "''") + "', 1)";
                        this.ExecuteSql(this.sqlText);
                        // batchCounter is one field shared by every loop in this method. On the
                        // increment that takes it past 1000, it returns to 0 and the progress bar
                        // is emptied, so the bar wraps instead of ending full.
                        this.batchCounter++;
                        if (this.batchCounter > 1000)
                        {
                            this.batchCounter = 0;
                            this.progressBar.Value = 0;
                        }
                    }
                    // PerformStep advances the bar by its configured step for every source row,
                    // whether or not it was inserted.
                    this.progressBar.PerformStep();
                }
            }
            // Survey documents are copied inside a try whose catch discards every exception. The
            // first failing row ends this section silently, rows already inserted stay, and the
            // method goes on to owners.
            try
            {
                // Source rows are the ChiTietTaiLieuDoDac entries of the commune, in
                // MSChiTietTaiLieuDoDac order, each producing one TaiLieuDoDac row.
                this.sqlText = " select * from ChiTietTaiLieuDoDac Where MSXa ='" + GlobalDefining.strMaXa + "'  order by MSChiTietTaiLieuDoDac ";
                this.processData.ConnectDB(this.sqlText);
                if (this.processData.oDataSet.Tables.Count > 0)
                {
                    this.dataTable = this.processData.oDataSet.Tables[0];
                    foreach (DataRow dataRow in this.dataTable.Rows)
                    {
                        // int.TryParse leaves scale at 0 when tyLe is not a whole number. So a
                        // non-empty but unparsable scale such as 1:500 is written as 0, while an
                        // empty tyLe becomes null below.
                        int scale = 0;
                        int.TryParse(dataRow["tyLe"].ToString(), out scale);
                        this.sqlText = "Insert into TaiLieuDoDac(ketCauHem, loaiTaiLieuDoDacId, donViDoDac,SoBanVe, tyLe, thoiDiemHoanThanhDo, donViNghiemThu, TrangThai) ";
                        // The commune code strMaXa, not communeId, is written into ketCauHem, the
                        // first listed column.
                        this.sqlText = this.sqlText + " values('" + GlobalDefining.strMaXa + "', ";
                        // An empty MSTaiLieuDoDac falls back to the unquoted value 1 for
                        // loaiTaiLieuDoDacId. The other empty text fields of this row become SQL
                        // null.
                        if (dataRow["MSTaiLieuDoDac"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " '" + dataRow["MSTaiLieuDoDac"].ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " 1,";
                        }
                        // Text columns here are converted with textConverter.ToUnicode before
                        // their quotes are doubled, and they are written as N'...' literals so the
                        // converted characters reach an nvarchar column intact.
                        if (dataRow["donViDoDac"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["donViDoDac"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        if (dataRow["SoBanVe"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["SoBanVe"].ToString()).Replace("'", "''") + "', ";
                        }
                        else
                        {
                            this.sqlText += " null, ";
                        }
                        // tyLe is written as the parsed integer scale rather than its raw text, so
                        // decimals or surrounding text are lost; for example, "500" is written as
                        // 500.
                        if (dataRow["tyLe"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + scale + " ,";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        if (dataRow["thoiDiemHoanThanhDo"].ToString() != "")
                        {
                            // The completion date passes through NormalizeDate before its quotes
                            // are doubled, as do the other date fields in this method.
                            this.sqlText = this.sqlText + " N'" + this.NormalizeDate(dataRow["thoiDiemHoanThanhDo"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        if (dataRow["donViNghiemThu"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["donViNghiemThu"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        // The closing 1 fills TrangThai, completing the eight values that match
                        // the eight listed columns in order.
                        this.sqlText += " 1 )";
                        this.ExecuteSql(this.sqlText);
                        this.batchCounter++;
                        if (this.batchCounter > 1000)
                        {
                            this.batchCounter = 0;
                            this.progressBar.Value = 0;
                        }
                        this.progressBar.PerformStep();
                    }
                }
            }
            catch
            {
            }
            // Owners are read from CHUSD, ordered by codetendc and codeten through codeten8, and
            // then by Ma_CSD, so owners with equal name codes keep a stable order.
            this.sqlText = " select * from CHUSD Where Ma_xa = ";
            this.sqlText = this.sqlText + "'" + GlobalDefining.strMaXa + "' ";
            this.sqlText += " order by ";
            this.sqlText += " codetendc , ";
            this.sqlText += " codeten, codeten2, codeten3, codeten4, codeten5, ";
            this.sqlText += " codeten6, codeten7, codeten8, Ma_CSD";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    string address;
                    // The INSERT lists 30 Nguoi columns, and the values appended below follow that
                    // order exactly. The main owner fills the unsuffixed columns, and the spouse
                    // fills the columns ending in 2.
                    this.sqlText = " INSERT INTO Nguoi (XaID, LoaiDoiTuongID, HoTen, HoDem, TEN, DiaChi, ";
                    this.sqlText += " GioiTinh, NamSinh, NamMat, DanTocId, QuocTichID11, QuocTichID12,NguoiSuaID,  ";
                    this.sqlText += " HoTen2,Hodem2, Ten2,  NamSinh2,NamMat2, HoGiaDinh, voChongDongSuDung, InHoOngBa,  ";
                    this.sqlText += " DiaChi2,  GioiTinh2, DaChet, DaChet2,DanTocID2, chuaXacDinhGioiTinh2, QuocTichID21, QuocTichID22, TrangThai) Values (";
                    this.sqlText = this.sqlText + "'" + this.communeId + "', ";
                    // MapLegacyCode turns Ma_DTSD into the LoaiDoiTuongID value, which is appended
                    // unquoted, so its result must already be a valid SQL value.
                    this.sqlText = this.sqlText + this.MapLegacyCode(dataRow["Ma_DTSD"].ToString()) + ", ";
                    // An owner whose Ma_CSD is "-1", or who has no HO_CSD, gets '.' for the full
                    // name, the family part and the given name. With HO_CSD "AA BB" and TEN_CSD
                    // "CC", HoTen is "AA BB CC", HoDem is "AA BB" and TEN is "CC". Without a given
                    // name, HoTen and HoDem both take the family part and TEN is '.'.
                    if (dataRow["Ma_CSD"].ToString() != "-1")
                    {
                        if (dataRow["HO_CSD"].ToString() != "")
                        {
                            string lastName = this.textConverter.ToUnicode(dataRow["HO_CSD"].ToString().Replace("'", "''"));
                            if (dataRow["TEN_CSD"].ToString() != "")
                            {
                                string firstName = this.textConverter.ToUnicode(dataRow["TEN_CSD"].ToString().Replace("'", "''"));
                                this.sqlText = this.sqlText + "N'" + lastName + " " + firstName + "'";
                                this.sqlText = this.sqlText + ",N'" + lastName + "',N'" + firstName + "', ";
                            }
                            else
                            {
                                this.sqlText = this.sqlText + "N'" + lastName + "'";
                                this.sqlText = this.sqlText + ", N'" + lastName + "'";
                                this.sqlText += ", N'.',";
                            }
                        }
                        else
                        {
                            this.sqlText += " N'.', N'.', N'.',";
                        }
                    }
                    else
                    {
                        this.sqlText += " N'.', N'.', N'.',";
                    }
                    // bool.TryParse assigns false to its out argument whenever the text is not
                    // true or false in some casing. These true starting values are therefore
                    // replaced, and an empty or unrecognized field reads as false.
                    bool isEnterprise = true;
                    bool isMale = true;
                    bool spouseCoUses = true;
                    bool isHouseholdHead = true;
                    bool coOwnerIsMale = true;
                    bool.TryParse(dataRow["DN"].ToString(), out isEnterprise);
                    bool.TryParse(dataRow["Gioi_Tinh"].ToString(), out isMale);
                    bool.TryParse(dataRow["VoChong"].ToString(), out spouseCoUses);
                    bool.TryParse(dataRow["ChuHo"].ToString(), out isHouseholdHead);
                    bool.TryParse(dataRow["GioiTinhDongSuDung"].ToString(), out coOwnerIsMale);
                    // addressSuffix appends _matTo after a comma to addresses built from place
                    // names. It is recomputed for each row but does not depend on the row.
                    string addressSuffix = ", " + this.textConverter.ToUnicode(this._matTo).Replace("'", "''");
                    // The owner address uses DIA_CHI as given when present. Otherwise it is built
                    // from SoNha, if any, then Dia_danho, then addressSuffix; SoNha "12", place
                    // "P" and _matTo "M" give "12 P, M". An empty place, or one equal to an
                    // excluded spelling (compared untrimmed here), gives null.
                    if (dataRow["DIA_CHI"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["DIA_CHI"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        if (dataRow["Dia_danho"].ToString() != "")
                        {
                            if (dataRow["Dia_danho"].ToString() != "x©m canh" && dataRow["Dia_danho"].ToString() != "X©m canh" && dataRow["Dia_danho"].ToString() != "X©m Canh")
                            {
                                if (dataRow["SoNha"].ToString() != "")
                                {
                                    address = this.textConverter.ToUnicode(dataRow["SoNha"].ToString()).Replace("'", "''") + " " + this.textConverter.ToUnicode(dataRow["Dia_danho"].ToString()).Replace("'", "''") + addressSuffix;
                                }
                                else
                                {
                                    address = this.textConverter.ToUnicode(dataRow["Dia_danho"].ToString()).Replace("'", "''") + addressSuffix;
                                }
                                if (address != "")
                                {
                                    this.sqlText = this.sqlText + " N'" + address + "',";
                                }
                                else
                                {
                                    this.sqlText += " null,";
                                }
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    // GioiTinh is 1 unless Gioi_Tinh parsed to false, and an empty or unparsable
                    // value parses to false.
                    if (!isMale)
                    {
                        this.sqlText += " 0 ,";
                    }
                    else
                    {
                        this.sqlText += " 1 ,";
                    }
                    // The birth year is trimmed and every inner space is removed before the
                    // IsInteger check, so "19 45" is written unquoted as 1945. Text that still is
                    // not an integer becomes null.
                    if (dataRow["NAM_SINH"].ToString() != "")
                    {
                        string birthYear = dataRow["NAM_SINH"].ToString().Trim();
                        birthYear = birthYear.Replace(" ", "");
                        if (IsInteger(birthYear))
                        {
                            this.sqlText = this.sqlText + birthYear + ",";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // The death year gets the same cleanup, and a cleaned value of exactly "0"
                    // also becomes null.
                    if (dataRow["NamMat"].ToString() != "")
                    {
                        string deathYear = dataRow["NamMat"].ToString().Trim();
                        deathYear = deathYear.Replace(" ", "");
                        if (IsInteger(deathYear))
                        {
                            if (deathYear != "0")
                            {
                                this.sqlText = this.sqlText + deathYear + ",";
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // An empty MSDanToc1 defaults DanTocId to 1. The following literal puts 231 in
                    // QuocTichID11 and null in QuocTichID12.
                    if (dataRow["MSDanToc1"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["MSDanToc1"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " 1,";
                    }
                    this.sqlText += " 231,null,  ";
                    // The legacy owner key Ma_CSD is stored in NguoiSuaID, with '-1' when it is
                    // empty.
                    if (dataRow["Ma_CSD"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["Ma_CSD"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " '-1',";
                    }
                    // The spouse's full name goes to HoTen2 and is split at its last space: the
                    // text before it becomes Hodem2, and the text from the space onward becomes
                    // Ten2. For "AA BB CC" the last space is at index 5, so Hodem2 is "AA BB" and
                    // Ten2 is " CC". A name with no space after its first character keeps the
                    // whole name in Hodem2, and Ten2 gets '.'.
                    if (dataRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["HO_TEN(V/C)"].ToString()).Replace("'", "''") + "',";
                        string spouseName = this.textConverter.ToUnicode(dataRow["HO_TEN(V/C)"].ToString());
                        int spaceIndex = spouseName.LastIndexOf(' ');
                        string spouseLastName;
                        string spouseFirstName;
                        if (spaceIndex > 0)
                        {
                            spouseFirstName = spouseName.Substring(spaceIndex).Replace("'", "''");
                            spouseLastName = spouseName.Substring(0, spaceIndex).Replace("'", "''");
                        }
                        else
                        {
                            spouseFirstName = ".";
                            spouseLastName = spouseName.Replace("'", "''");
                        }
                        this.sqlText = this.sqlText + "N'" + spouseLastName + "',N'" + spouseFirstName + "', ";
                    }
                    else
                    {
                        this.sqlText += " null, null, null, ";
                    }
                    // Spouse birth and death years get the same space removal and integer check as
                    // the owner's, and a spouse death year of "0" is written as null.
                    if (dataRow["NamSinhVC"].ToString() != "")
                    {
                        string spouseBirthYear = dataRow["NamSinhVC"].ToString().Trim();
                        spouseBirthYear = spouseBirthYear.Replace(" ", "");
                        if (IsInteger(spouseBirthYear))
                        {
                            this.sqlText = this.sqlText + spouseBirthYear + ",";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    if (dataRow["NamMatVC"].ToString() != "")
                    {
                        string spouseDeathYear = dataRow["NamMatVC"].ToString().Trim();
                        spouseDeathYear = spouseDeathYear.Replace(" ", "");
                        if (IsInteger(spouseDeathYear))
                        {
                            if (spouseDeathYear != "0")
                            {
                                this.sqlText = this.sqlText + spouseDeathYear + ",";
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // HoGiaDinh is 1 exactly when a spouse name exists. voChongDongSuDung is 1
                    // only when a spouse name exists and VoChong did not parse to false.
                    if (dataRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        this.sqlText += " 1 ,";
                    }
                    else
                    {
                        this.sqlText += " 0 ,";
                    }
                    if (dataRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        if (!spouseCoUses)
                        {
                            this.sqlText += " 0 ,";
                        }
                        else
                        {
                            this.sqlText += " 1 ,";
                        }
                    }
                    else
                    {
                        this.sqlText += " 0 ,";
                    }
                    // InHoOngBa mirrors the parsed ChuHo flag, which is 0 for empty or unparsable
                    // text.
                    if (!isHouseholdHead)
                    {
                        this.sqlText += " 0 ,";
                    }
                    else
                    {
                        this.sqlText += " 1 ,";
                    }
                    // DiaChi2 is null when there is no spouse. With a spouse, it uses DiaChiVC
                    // first, then the owner's DIA_CHI, then the same place-based address built for
                    // the owner.
                    if (dataRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        if (dataRow["DiaChiVC"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["DiaChiVC"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            if (dataRow["DIA_CHI"].ToString() != "")
                            {
                                this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["DIA_CHI"].ToString()).Replace("'", "''") + "',";
                            }
                            else
                            {
                                if (dataRow["Dia_danho"].ToString() != "")
                                {
                                    if (dataRow["Dia_danho"].ToString() != "x©m canh" && dataRow["Dia_danho"].ToString() != "X©m canh" && dataRow["Dia_danho"].ToString() != "X©m Canh")
                                    {
                                        if (dataRow["SoNha"].ToString() != "")
                                        {
                                            address = this.textConverter.ToUnicode(dataRow["SoNha"].ToString()).Replace("'", "''") + " " + this.textConverter.ToUnicode(dataRow["Dia_danho"].ToString()).Replace("'", "''") + addressSuffix;
                                        }
                                        else
                                        {
                                            address = this.textConverter.ToUnicode(dataRow["Dia_danho"].ToString()).Replace("'", "''") + addressSuffix;
                                        }
                                        if (address != "")
                                        {
                                            this.sqlText = this.sqlText + " N'" + address + "',";
                                        }
                                        else
                                        {
                                            this.sqlText += " null,";
                                        }
                                    }
                                    else
                                    {
                                        this.sqlText += " null,";
                                    }
                                }
                                else
                                {
                                    this.sqlText += " null,";
                                }
                            }
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // For a household head or a co-using spouse whose Ma_CSD is not "-1",
                    // GioiTinh2 is the opposite of the owner's sex: 1 for a female owner, 0 for a
                    // male one. Otherwise it follows GioiTinhDongSuDung, 1 unless that field
                    // parsed to false. For example, ChuHo false, VoChong false and
                    // GioiTinhDongSuDung "True" give 1.
                    if (isHouseholdHead && dataRow["Ma_CSD"].ToString() != "-1")
                    {
                        if (!isMale)
                        {
                            this.sqlText += " 1 ,";
                        }
                        else
                        {
                            this.sqlText += " 0 ,";
                        }
                    }
                    else
                    {
                        if (spouseCoUses && dataRow["Ma_CSD"].ToString() != "-1")
                        {
                            if (!isMale)
                            {
                                this.sqlText += " 1 ,";
                            }
                            else
                            {
                                this.sqlText += " 0 ,";
                            }
                        }
                        else
                        {
                            if (!coOwnerIsMale)
                            {
                                this.sqlText += " 0 ,";
                            }
                            else
                            {
                                this.sqlText += " 1 ,";
                            }
                        }
                    }
                    // DaChet and DaChet2 are 1 when the death-year text is non-empty and, with
                    // spaces removed, is not "0". Unlike the year columns, this does not require
                    // an integer, so text like "unknown" sets the flag while NamMat stays null.
                    if (dataRow["NamMat"].ToString() != "" && dataRow["NamMat"].ToString().Replace(" ", "") != "0")
                    {
                        this.sqlText += " 1, ";
                    }
                    else
                    {
                        this.sqlText += " 0,";
                    }
                    if (dataRow["NamMatVC"].ToString() != "" && dataRow["NamMatVC"].ToString().Replace(" ", "") != "0")
                    {
                        this.sqlText += " 1, ";
                    }
                    else
                    {
                        this.sqlText += " 0,";
                    }
                    // DanTocID2 defaults to 1 when MSDanToc2 is empty.
                    if (dataRow["MSDanToc2"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["MSDanToc2"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " 1,";
                    }
                    // chuaXacDinhGioiTinh2 is 0 only when DN parsed to false and Ma_CSD is not
                    // "-1". Every other row gets 1, including one with an unparsable DN, since
                    // that parses to false only with Ma_CSD "-1" excluded.
                    if (!isEnterprise && dataRow["Ma_CSD"].ToString() != "-1")
                    {
                        this.sqlText += " 0, ";
                    }
                    else
                    {
                        this.sqlText += " 1,";
                    }
                    // QuocTichID21 gets 231, QuocTichID22 null and TrangThai 1, closing the 30
                    // values.
                    this.sqlText += " 231, null,  ";
                    this.sqlText += " 1 )";
                    this.ExecuteSql(this.sqlText);
                    // GetMaxPersonId is called right after the Nguoi insert and before any other
                    // insert. Its result becomes the NguoiID of the identity rows and of the
                    // address link below.
                    string personId = this.GetMaxPersonId();
                    // Each owner gets one ThongTinBoSung row with laThongTinCuaChuThe 1. When a
                    // spouse is named, a second row under the same NguoiID has that flag set to 0.
                    // Both rows set LaThongTinChinh to 1.
                    this.sqlText = " INSERT INTO ThongTinBoSung(NguoiID, LoaiGiayTo,SoGiayTo,NgayCap, NoiCap,  ";
                    this.sqlText += " laThongTinCuaChuThe,LaThongTinChinh, TrangThai) Values ( ";
                    this.sqlText = this.sqlText + personId + ",  ";
                    // When the trimmed Ma_DTSD is "1", LoaiGiayTo1 is kept whatever it says. For
                    // other owner types, a trimmed value of "CMND" becomes null, as does empty
                    // text.
                    if (dataRow["Ma_DTSD"].ToString().Trim() == "1")
                    {
                        if (dataRow["LoaiGiayTo1"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " '" + dataRow["LoaiGiayTo1"].ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        if (dataRow["LoaiGiayTo1"].ToString().Trim() != "" && dataRow["LoaiGiayTo1"].ToString().Trim() != "CMND")
                        {
                            this.sqlText = this.sqlText + " '" + dataRow["LoaiGiayTo1"].ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    // The document number is quoted as plain text, not N'...', and is not
                    // converted, unlike the issuing place.
                    if (dataRow["SO_CMND"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["SO_CMND"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // The issue date is reformatted by NormalizeDate and written as a plain quoted
                    // literal.
                    if (dataRow["Ngay_Cap"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + this.NormalizeDate(dataRow["Ngay_Cap"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // The converted CAP_TAI value is prefixed with the fixed text in the literal.
                    // The spouse's CapTaiVC below gets the same prefix.
                    if (dataRow["CAP_TAI"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " N'Công an " + this.textConverter.ToUnicode(dataRow["CAP_TAI"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    this.sqlText += " 1, 1, 1)";
                    this.ExecuteSql(this.sqlText);
                    // The spouse's identity row exists only when HO_TEN(V/C) is non-empty. It
                    // applies the same LoaiGiayTo rule to LoaiGiayTo2 and reads CMNDVC, NgayCapVC
                    // and CapTaiVC.
                    if (dataRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        this.sqlText = " INSERT INTO ThongTinBoSung(NguoiID, LoaiGiayTo,SoGiayTo,NgayCap, NoiCap,  ";
                        this.sqlText += " laThongTinCuaChuThe,LaThongTinChinh, TrangThai) Values ( ";
                        this.sqlText = this.sqlText + personId + ", ";
                        if (dataRow["Ma_DTSD"].ToString().Trim() == "1")
                        {
                            if (dataRow["LoaiGiayTo2"].ToString() != "")
                            {
                                this.sqlText = this.sqlText + " '" + dataRow["LoaiGiayTo2"].ToString().Replace("'", "''") + "',";
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        else
                        {
                            if (dataRow["LoaiGiayTo2"].ToString().Trim() != "" && dataRow["LoaiGiayTo2"].ToString().Trim() != "CMND")
                            {
                                this.sqlText = this.sqlText + " '" + dataRow["LoaiGiayTo2"].ToString().Replace("'", "''") + "',";
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        if (dataRow["CMNDVC"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " '" + dataRow["CMNDVC"].ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        if (dataRow["NgayCapVC"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " '" + this.NormalizeDate(dataRow["NgayCapVC"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        if (dataRow["CapTaiVC"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " N'Công an " + this.textConverter.ToUnicode(dataRow["CapTaiVC"].ToString()).Replace("'", "''") + "',";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                        this.sqlText += " 0, 1, 1)";
                        this.ExecuteSql(this.sqlText);
                    }
                    // A DiaChi row and its link are written only when the place is not an excluded
                    // spelling and GetNeighborhoodId returns something other than empty or "0". An
                    // empty Dia_danho is not excluded here and is passed to GetNeighborhoodId as
                    // it is.
                    if (dataRow["Dia_danho"].ToString() != "x©m canh" && dataRow["Dia_danho"].ToString() != "X©m canh" && dataRow["Dia_danho"].ToString() != "X©m Canh")
                    {
                        string placeName = this.textConverter.ToUnicode(dataRow["Dia_danho"].ToString());
                        string neighborhoodId = this.GetNeighborhoodId(placeName);
                        if (neighborhoodId != "" && neighborhoodId != "0")
                        {
                            this.sqlText = "Insert DiaChi(toDanPhoId, soNha, trangThai) Values (";
                            this.sqlText += neighborhoodId;
                            if (dataRow["SoNha"].ToString() != "")
                            {
                                // A SoNha shorter than 100 characters is kept whole, and a longer
                                // one keeps its first 99 characters after conversion. An empty
                                // house number is stored as an empty string, not null.
                                if (dataRow["SoNha"].ToString().Length < 100)
                                {
                                    this.sqlText = this.sqlText + ", N'" + this.textConverter.ToUnicode(dataRow["SoNha"].ToString()).Replace("'", "''") + "' ";
                                }
                                else
                                {
                                    this.sqlText = this.sqlText + ", N'" + this.textConverter.ToUnicode(dataRow["SoNha"].ToString()).Substring(0, 99).Replace("'", "''") + "' ";
                                }
                            }
                            else
                            {
                                this.sqlText += ", '' ";
                            }
                            this.sqlText += ", 1 )";
                            this.ExecuteSql(this.sqlText);
                            // The new address id is read right after the DiaChi insert and linked
                            // to personId and communeId, with laDiaChiChuThe 1 and laDiaChiCu 0.
                            string addressId = this.GetMaxAddressId();
                            this.sqlText = "Insert LienKetDiaChi(diaChiId, nguoiId, XaID, laDiaChiChuThe, laDiaChiCu,  trangThai) Values (";
                            this.sqlText += addressId;
                            this.sqlText = this.sqlText + ", " + personId;
                            this.sqlText = this.sqlText + ", " + this.communeId + ", 1, 0, 1 )";
                            this.ExecuteSql(this.sqlText);
                        }
                    }
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // Co-owners from DongChuSuDung become further Nguoi rows without spouse data, ordered
            // by given name, family name and Ma_CSD. Within this loop, the only tie to an owner is
            // the Ma_CSD value written into NguoiSuaID.
            this.sqlText = " select * from DongChuSuDung Where Ma_xa = ";
            this.sqlText = this.sqlText + "'" + GlobalDefining.strMaXa + "' ";
            this.sqlText += " order by Ten, Ho, Ma_CSD";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    this.sqlText = " INSERT INTO Nguoi (XaID, LoaiDoiTuongID, HoTen, HoDem, TEN, DiaChi, ";
                    this.sqlText += " GioiTinh, NamSinh, NamMat, DanTocId, QuocTichID11, QuocTichID12,NguoiSuaID,  ";
                    this.sqlText += " HoTen2,Hodem2, Ten2,  NamSinh2,NamMat2, HoGiaDinh, voChongDongSuDung, InHoOngBa,  ";
                    this.sqlText += " DiaChi2,  GioiTinh2, DaChet, DaChet2, DanTocID2, chuaXacDinhGioiTinh2, QuocTichID21, QuocTichID22, TrangThai) Values (";
                    // The same 30-column list is filled as for owners, but LoaiDoiTuongID comes
                    // from MaDTSD.
                    this.sqlText = this.sqlText + "'" + this.communeId + "', ";
                    this.sqlText = this.sqlText + this.MapLegacyCode(dataRow["MaDTSD"].ToString()) + ", ";
                    // Names follow the owner rule, except that the '.' placeholders here are plain
                    // literals without the N prefix and there is no "-1" check.
                    if (dataRow["HO"].ToString() != "")
                    {
                        string lastName = this.textConverter.ToUnicode(dataRow["HO"].ToString().Replace("'", "''"));
                        if (dataRow["TEN"].ToString() != "")
                        {
                            string firstName = this.textConverter.ToUnicode(dataRow["TEN"].ToString().Replace("'", "''"));
                            this.sqlText = this.sqlText + "N'" + lastName + " " + firstName + "'";
                            this.sqlText = this.sqlText + ",N'" + lastName + "',N'" + firstName + "', ";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + "N'" + lastName + "'";
                            this.sqlText = this.sqlText + ", N'" + lastName + "'";
                            this.sqlText += ", '.',";
                        }
                    }
                    else
                    {
                        this.sqlText += " '.', '.', '.',";
                    }
                    string addressSuffix = ", " + this.textConverter.ToUnicode(this._matTo).Replace("'", "''");
                    // DiaChiXamCanh is used as the address when present. Otherwise, DiaChi is used
                    // with the usual spelling exclusions, SoNha prefix and addressSuffix, and an
                    // empty DiaChi gives null.
                    if (dataRow["DiaChiXamCanh"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["DiaChiXamCanh"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        if (dataRow["DiaChi"].ToString() != "")
                        {
                            if (dataRow["DiaChi"].ToString() != "x©m canh" && dataRow["DiaChi"].ToString() != "X©m canh" && dataRow["DiaChi"].ToString() != "X©m Canh")
                            {
                                string address;
                                if (dataRow["SoNha"].ToString() != "")
                                {
                                    address = this.textConverter.ToUnicode(dataRow["SoNha"].ToString()).Replace("'", "''") + " " + this.textConverter.ToUnicode(dataRow["DiaChi"].ToString()).Replace("'", "''") + addressSuffix;
                                }
                                else
                                {
                                    address = this.textConverter.ToUnicode(dataRow["DiaChi"].ToString()).Replace("'", "''") + addressSuffix;
                                }
                                if (address != "")
                                {
                                    this.sqlText = this.sqlText + " N'" + address + "',";
                                }
                                else
                                {
                                    this.sqlText += " null,";
                                }
                            }
                            else
                            {
                                this.sqlText += " null,";
                            }
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    // Gender reads GioiTinh through ParseLegacyFlag, so anything other than true
                    // in some casing gives 0.
                    if (!this.ParseLegacyFlag(dataRow["GioiTinh"]))
                    {
                        this.sqlText += " 0 ,";
                    }
                    else
                    {
                        this.sqlText += " 1 ,";
                    }
                    // The birth year uses the same trim, space removal and IsInteger check as for
                    // owners.
                    if (dataRow["NamSinh"].ToString() != "")
                    {
                        string birthYear = dataRow["NamSinh"].ToString().Trim();
                        birthYear = birthYear.Replace(" ", "");
                        if (IsInteger(birthYear))
                        {
                            this.sqlText = this.sqlText + birthYear + ",";
                        }
                        else
                        {
                            this.sqlText += " null,";
                        }
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    // Everything after NamSinh is fixed for co-owners. NamMat is null, DanTocId 1,
                    // nationality 231 and null, Ma_CSD goes into NguoiSuaID, and the spouse fields
                    // are null. HoGiaDinh, voChongDongSuDung and InHoOngBa are 0, GioiTinh2 is 1,
                    // both death flags are 0, and DanTocID2 and chuaXacDinhGioiTinh2 are 1.
                    this.sqlText += " null,";
                    this.sqlText += " 1,";
                    this.sqlText += " 231,null,  ";
                    if (dataRow["Ma_CSD"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["Ma_CSD"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " '-1',";
                    }
                    this.sqlText += " null, null, null, ";
                    this.sqlText += " null,";
                    this.sqlText += " null,";
                    this.sqlText += " 0 , 0, ";
                    this.sqlText += " 0 ,";
                    this.sqlText += " null,";
                    this.sqlText += " 1 ,";
                    this.sqlText += " 0,";
                    this.sqlText += " 0,";
                    this.sqlText += " 1, 1,";
                    this.sqlText += " 231, null,  ";
                    this.sqlText += " 1 )";
                    this.ExecuteSql(this.sqlText);
                    // Each co-owner gets one identity row, linked through the id read back right
                    // after its Nguoi insert.
                    string personId = this.GetMaxPersonId();
                    this.sqlText = " INSERT INTO ThongTinBoSung(NguoiID, LoaiGiayTo,SoGiayTo,NgayCap, NoiCap,  ";
                    this.sqlText += " laThongTinCuaChuThe,LaThongTinChinh, TrangThai) Values ( ";
                    // The co-owner identity row records the literal 'CMND' as its document type,
                    // and NoiCap is written converted but without a prefix.
                    this.sqlText = this.sqlText + personId + ", 'CMND', ";
                    if (dataRow["SoCMND"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + dataRow["SoCMND"].ToString().Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    if (dataRow["NgayCap"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " '" + this.NormalizeDate(dataRow["NgayCap"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    if (dataRow["NoiCap"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " N'" + this.textConverter.ToUnicode(dataRow["NoiCap"].ToString()).Replace("'", "''") + "',";
                    }
                    else
                    {
                        this.sqlText += " null,";
                    }
                    this.sqlText += " 1, 1, 1)";
                    this.ExecuteSql(this.sqlText);
                    // Co-owner rows share batchCounter with the earlier loops, so the bar keeps
                    // wrapping every 1001 counted rows across sections.
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
                // The table is disposed here, and dataTable is reassigned by the next section
                // before it is used again.
                this.dataTable.Dispose();
            }
            // Parcels come from THUADAT, joined to CHUSD on Ma_CSD and to DangKy on sheet, parcel
            // and commune. A parcel lacking a matching owner or registration row is not read, and
            // one matching several DangKy rows is read once per match. Rows are ordered by sheet
            // and then parcel number.
            this.sqlText = " select a.*, b.DongChuSuDung, b.DN, b.Ma_DTSD, c.DonDangKy from THUADAT a, CHUSD b, DangKy c  Where a.Ma_CSD = b.Ma_CSD ";
            this.sqlText += " and a.SH_BD = c.SoHieuToBanDo and a.Ma_Thua = c.SoThuTuThua and a.Ma_Xa = c.MSXa ";
            this.sqlText = this.sqlText + " and a.Ma_Xa ='" + GlobalDefining.strMaXa + "'";
            this.sqlText += " order by  SH_BD, Ma_Thua";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    string serialNumber = "";
                    string oldSerialNumber = "";
                    string registerNumber = "";
                    string oldRegisterNumber = "";
                    string entryDate = "";
                    string oldEntryDate = "";
                    string barcode = "";
                    string oldBarcode = "";
                    int registerValue = 0;
                    // The current serial SoPhatHanhGCN is used when its trimmed text is neither
                    // "0" nor empty. When the untrimmed text is longer than 20 characters, only
                    // the first 19 characters of the trimmed text are kept, so a 25-character
                    // serial becomes 19 characters. Quotes are doubled once afterwards, ready for
                    // the literals below.
                    if (dataRow["SoPhatHanhGCN"].ToString().Trim() != "0" && dataRow["SoPhatHanhGCN"].ToString().Trim() != "")
                    {
                        if (dataRow["SoPhatHanhGCN"].ToString().Length > 20)
                        {
                            serialNumber = this.textConverter.ToUnicode(dataRow["SoPhatHanhGCN"].ToString().Trim().Substring(0, 19));
                        }
                        else
                        {
                            serialNumber = this.textConverter.ToUnicode(dataRow["SoPhatHanhGCN"].ToString().Trim());
                        }
                    }
                    serialNumber = serialNumber.Replace("'", "''");
                    // The old serial SoPhatHanhCu is truncated the same way, but its "0" and empty
                    // checks compare the untrimmed text.
                    if (dataRow["SoPhatHanhCu"].ToString() != "0" && dataRow["SoPhatHanhCu"].ToString() != "")
                    {
                        if (dataRow["SoPhatHanhCu"].ToString().Length > 20)
                        {
                            oldSerialNumber = this.textConverter.ToUnicode(dataRow["SoPhatHanhCu"].ToString().Trim().Substring(0, 19));
                        }
                        else
                        {
                            oldSerialNumber = this.textConverter.ToUnicode(dataRow["SoPhatHanhCu"].ToString().Trim());
                        }
                    }
                    oldSerialNumber = oldSerialNumber.Replace("'", "''");
                    // useRegistryDateRadio selects the source of the entry date: NgayVaoSoDiaChinh
                    // when checked, NgayCapGCN otherwise. Blank text leaves entryDate empty, which
                    // becomes null in the certificate.
                    if (this.useRegistryDateRadio.Checked)
                    {
                        if (dataRow["NgayVaoSoDiaChinh"].ToString().Trim() != "")
                        {
                            entryDate = this.NormalizeDate(dataRow["NgayVaoSoDiaChinh"].ToString().Replace("'", "''"));
                        }
                        else
                        {
                            entryDate = "";
                        }
                    }
                    else
                    {
                        if (dataRow["NgayCapGCN"].ToString().Trim() != "")
                        {
                            entryDate = this.NormalizeDate(dataRow["NgayCapGCN"].ToString().Replace("'", "''"));
                        }
                        else
                        {
                            entryDate = "";
                        }
                    }
                    // The old entry date stays empty unless NgayCapCu has non-blank text, which is
                    // normalized the same way.
                    if (dataRow["NgayCapCu"].ToString().Trim() != "")
                    {
                        oldEntryDate = this.NormalizeDate(dataRow["NgayCapCu"].ToString().Replace("'", "''"));
                    }
                    // A SoGCN that IsInteger accepts is kept as its raw text. Otherwise
                    // ExtractNumber pulls a number out of it, and blank or "0" gives "0".
                    // registerValue, parsed from this text further down, is the number actually
                    // written.
                    if (dataRow["SoGCN"].ToString().Trim() != "" && dataRow["SoGCN"].ToString().Trim() != "0")
                    {
                        if (IsInteger(dataRow["SoGCN"].ToString().Trim()))
                        {
                            registerNumber = dataRow["SoGCN"].ToString();
                        }
                        else
                        {
                            registerNumber = this.ExtractNumber(dataRow["SoGCN"].ToString().Trim()).ToString();
                        }
                    }
                    else
                    {
                        registerNumber = "0";
                    }
                    // The old register number follows the same rule, but its empty and "0" checks
                    // use the untrimmed text.
                    if (dataRow["SoVaoSoGCNCu"].ToString() != "" && dataRow["SoVaoSoGCNCu"].ToString() != "0")
                    {
                        if (IsInteger(dataRow["SoVaoSoGCNCu"].ToString().Trim()))
                        {
                            oldRegisterNumber = dataRow["SoVaoSoGCNCu"].ToString();
                        }
                        else
                        {
                            oldRegisterNumber = this.ExtractNumber(dataRow["SoVaoSoGCNCu"].ToString().Trim()).ToString();
                        }
                    }
                    else
                    {
                        oldRegisterNumber = "0";
                    }
                    // Barcodes are copied as raw text. Their length limit and numeric suffixes are
                    // applied when the certificate is built.
                    if (dataRow["MaVach"].ToString() != "")
                    {
                        barcode = dataRow["MaVach"].ToString();
                    }
                    if (dataRow["MaVachCu"].ToString() != "")
                    {
                        oldBarcode = dataRow["MaVachCu"].ToString();
                    }
                    if (serialNumber == "0")
                    {
                        serialNumber = "";
                    }
                    if (oldSerialNumber == "0")
                    {
                        oldSerialNumber = "";
                    }
                    // Unless GlobalDefining.strMaTinh is "72", a parcel without a current serial
                    // takes its old values as current. The serial, register number, entry date and
                    // barcode move over, and the old ones are cleared. For example, an empty
                    // SoPhatHanhGCN with SoPhatHanhCu "S1" and SoVaoSoGCNCu "15" ends with
                    // serialNumber "S1", registerNumber "15" and no old data.
                    if (GlobalDefining.strMaTinh != "72")
                    {
                        if (serialNumber == "")
                        {
                            serialNumber = oldSerialNumber;
                            registerNumber = oldRegisterNumber;
                            entryDate = oldEntryDate;
                            barcode = oldBarcode;
                            oldSerialNumber = "";
                            oldRegisterNumber = "";
                            oldEntryDate = "";
                            oldBarcode = "";
                        }
                    }
                    // int.TryParse sets registerValue to 0 when registerNumber is not a whole
                    // number that fits an int. The later inserts treat 0 as having no register
                    // entry.
                    int.TryParse(registerNumber, out registerValue);
                    double legalArea = 0.0;
                    double.TryParse(dataRow["DienTichPhapLy"].ToString(), out legalArea);
                    // The mapped area is rounded to one decimal with Math.Round, which rounds an
                    // exact half to the even digit: 10.25 gives 10.2, and 10.75 gives 10.8.
                    // DienTichCu is rounded the same way into dC, and blank gives 0.
                    double.TryParse(dataRow["DIEN_TICH"].ToString(), out dBH);
                    dBH = Math.Round(dBH, 1);
                    if (dataRow["DienTichCu"].ToString() != "")
                    {
                        double.TryParse(dataRow["DienTichCu"].ToString(), out dC);
                        dC = Math.Round(dC, 1);
                    }
                    else
                    {
                        dC = 0.0;
                    }
                    // The ThuaDat VALUES list fills its 20 columns by position. SH_BD, Ma_Thua and
                    // their BuildKey go to the sheet, parcel and MaThua columns, followed by
                    // communeId and the address. Ma_CSD lands in ThoiDiemHinhThanh, then the area
                    // and legal area follow, and so on down to hinhTheThuaDat and TrangThai 1.
                    this.sqlText = "Insert into ThuaDat(SoHieuToBanDo, SoThuTuThua,MaThua , XaID, ";
                    this.sqlText += " DiaChi,ThoiDiemHinhThanh,DienTich,DienTichPhapLy, inSoLieuCu, MucDichSuDungGhep,";
                    this.sqlText += " SoHieuToBanDoCu,SoThuTuThuaCu, KhuDanCu, DatDoThi, NguonGocHinhThanh, ";
                    this.sqlText += "  SoHieuToBanDoGoc,DonViChinhSua, ChuaGiaoDat, hinhTheThuaDat,  TrangThai)";
                    this.sqlText = this.sqlText + " Values( '" + dataRow["SH_BD"].ToString().Replace("'", "''") + "','";
                    this.sqlText = this.sqlText + dataRow["Ma_Thua"].ToString().Replace("'", "''") + "'";
                    this.sqlText = this.sqlText + ", '" + this.BuildKey(dataRow["SH_BD"].ToString(), dataRow["Ma_Thua"].ToString()).Replace("'", "''") + "'";
                    this.sqlText = this.sqlText + ",'" + this.communeId + "' ";
                    // The parcel address joins the trimmed, converted Dia_Danh and _parcelAddress
                    // with a comma. When Dia_Danh is blank or ".", _parcelAddress is used alone.
                    if (dataRow["Dia_Danh"].ToString().Trim() != "" && dataRow["Dia_Danh"].ToString().Trim() != ".")
                    {
                        this.sqlText = this.sqlText + " ,N'" + this.textConverter.ToUnicode(dataRow["Dia_Danh"].ToString().Trim()).Replace("'", "''") + ", " + this._parcelAddress.Replace("'", "''") + "'";
                    }
                    else
                    {
                        this.sqlText = this.sqlText + ", N'" + this._parcelAddress.Replace("'", "''") + "'";
                    }
                    if (dataRow["Ma_CSD"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + ", '" + dataRow["Ma_CSD"].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        this.sqlText += ", '-1'";
                    }
                    // Areas are formatted with the invariant culture so the decimal separator is
                    // always a period: 12.5 stays '12.5' instead of '12,5' under a comma culture.
                    if (dataRow["DIEN_TICH"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " ,'" + dBH.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' ";
                    }
                    else
                    {
                        this.sqlText += ",0 ";
                    }
                    // DienTichPhapLy takes the legal area when it is non-zero, otherwise dC when
                    // it is non-zero, otherwise null. With DienTichPhapLy blank and DienTichCu
                    // 50.04, the value written is 50.
                    if (legalArea != 0.0)
                    {
                        this.sqlText = this.sqlText + " ,'" + legalArea.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' ";
                    }
                    else
                    {
                        if (dC != 0.0)
                        {
                            this.sqlText = this.sqlText + " ,'" + dC.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' ";
                        }
                        else
                        {
                            this.sqlText += ",null  ";
                        }
                    }
                    // When strMaTinh is "68" or "72", inSoLieuCu is 0 for a parcel with a present,
                    // non-"0" current serial; otherwise it is 1 only for a non-zero dC. For any
                    // other strMaTinh, a true DuDieuKienCapGiay or a non-zero dC gives 1.
                    if (GlobalDefining.strMaTinh == "68" || GlobalDefining.strMaTinh == "72")
                    {
                        if (dataRow["SoPhatHanhGCN"].ToString() != "" && dataRow["SoPhatHanhGCN"].ToString().Trim() != "0")
                        {
                            this.sqlText += " , 0 ";
                        }
                        else
                        {
                            if (dC != 0.0)
                            {
                                this.sqlText += " , 1 ";
                            }
                            else
                            {
                                this.sqlText += " , 0 ";
                            }
                        }
                    }
                    else
                    {
                        if (this.ParseLegacyFlag(dataRow["DuDieuKienCapGiay"]))
                        {
                            this.sqlText += " , 1 ";
                        }
                        else
                        {
                            if (dC != 0.0)
                            {
                                this.sqlText += " , 1 ";
                            }
                            else
                            {
                                this.sqlText += " , 0 ";
                            }
                        }
                    }
                    // MucDichSuDungGhep takes MDSDKiemKe with each asterisk turned into a space,
                    // the ends trimmed, and each remaining space turned into a plus. "A*B" becomes
                    // "A+B", while "A* B" becomes "A++B".
                    if (dataRow["MDSDKiemKe"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " ,'" + dataRow["MDSDKiemKe"].ToString().Replace("*", " ").Trim().Replace(" ", "+").Replace("'", "''") + "' ";
                    }
                    else
                    {
                        this.sqlText += ", null ";
                    }
                    // ToCu and ThuaCu shorter than 50 characters are kept whole, and longer ones
                    // keep their first 48 characters. They go to SoHieuToBanDoCu and
                    // SoThuTuThuaCu.
                    if (dataRow["ToCu"].ToString() != "")
                    {
                        if (dataRow["ToCu"].ToString().Length < 50)
                        {
                            this.sqlText = this.sqlText + " ,'" + dataRow["ToCu"].ToString().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " ,'" + dataRow["ToCu"].ToString().Substring(0, 48).Replace("'", "''") + "' ";
                        }
                    }
                    else
                    {
                        this.sqlText += ", null ";
                    }
                    if (dataRow["ThuaCu"].ToString() != "")
                    {
                        if (dataRow["ThuaCu"].ToString().Length < 50)
                        {
                            this.sqlText = this.sqlText + " ,'" + dataRow["ThuaCu"].ToString().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " ,'" + dataRow["ThuaCu"].ToString().Substring(0, 48).Replace("'", "''") + "' ";
                        }
                    }
                    else
                    {
                        this.sqlText += ", null ";
                    }
                    // KhuDanCu is 1 only when the field parses as true; blank or unparsable text
                    // gives 0.
                    bool isResidentialArea = false;
                    if (dataRow["KhuDanCu"].ToString() != "")
                    {
                        bool.TryParse(dataRow["KhuDanCu"].ToString(), out isResidentialArea);
                    }
                    if (isResidentialArea)
                    {
                        this.sqlText += " , 1 ";
                    }
                    else
                    {
                        this.sqlText += ", 0 ";
                    }
                    // DatDoThi is 0 when _areaType is "1" and 1 for any other value, the same for
                    // every parcel of the run.
                    if (this._areaType == "1")
                    {
                        this.sqlText += ", 0";
                    }
                    else
                    {
                        this.sqlText += ",1";
                    }
                    // NguonGocHinhThanh takes GhiChu. When strMaTinh is "68", a non-empty
                    // HanCheQSDD comes first, joined to any GhiChu with a comma: "H" and "G" give
                    // "H, G".
                    if (GlobalDefining.strMaTinh != "68")
                    {
                        if (dataRow["GhiChu"].ToString() != "")
                        {
                            this.sqlText = this.sqlText + " ,N'" + this.textConverter.ToUnicode(dataRow["GhiChu"].ToString()).Replace("'", "''") + "' ";
                        }
                        else
                        {
                            this.sqlText += ", null ";
                        }
                    }
                    else
                    {
                        string note = "";
                        if (dataRow["HanCheQSDD"].ToString() != "")
                        {
                            note = this.textConverter.ToUnicode(dataRow["HanCheQSDD"].ToString()).Replace("'", "''");
                            if (dataRow["GhiChu"].ToString() != "")
                            {
                                note = note + ", " + this.textConverter.ToUnicode(dataRow["GhiChu"].ToString()).Replace("'", "''");
                            }
                            this.sqlText = this.sqlText + " ,N'" + note + "' ";
                        }
                        else
                        {
                            if (dataRow["GhiChu"].ToString() != "")
                            {
                                this.sqlText = this.sqlText + " ,N'" + this.textConverter.ToUnicode(dataRow["GhiChu"].ToString()).Replace("'", "''") + "' ";
                            }
                            else
                            {
                                this.sqlText += ", null ";
                            }
                        }
                    }
                    // By position, the current serial lands in SoHieuToBanDoGoc, DonDangKy in
                    // DonViChinhSua, and the DuDieuKienCapGiay flag in ChuaGiaoDat.
                    if (serialNumber != "")
                    {
                        this.sqlText = this.sqlText + " ,N'" + serialNumber + "' ";
                    }
                    else
                    {
                        this.sqlText += ", null ";
                    }
                    if (dataRow["DonDangKy"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + " ,'" + dataRow["DonDangKy"].ToString().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        this.sqlText += ", null ";
                    }
                    if (!this.ParseLegacyFlag(dataRow["DuDieuKienCapGiay"]))
                    {
                        this.sqlText += " ,0 ";
                    }
                    else
                    {
                        this.sqlText += ", 1 ";
                    }
                    // hinhTheThuaDat gets '1' or '0' as Unicode text from the owner's
                    // DongChuSuDung flag. An unparsable flag gives '0' despite the true starting
                    // value.
                    bool hasCoOwners = true;
                    bool.TryParse(dataRow["DongChuSuDung"].ToString(), out hasCoOwners);
                    if (hasCoOwners)
                    {
                        this.sqlText += " , N'1'";
                    }
                    else
                    {
                        this.sqlText += " , N'0'";
                    }
                    this.sqlText += ",1 )";
                    this.ExecuteSql(this.sqlText);
                    // When the parcel's place name maps to a neighborhood, an address row with an
                    // empty house number is created. It is linked to the parcel id from
                    // GetMaxParcelId, which is read after the ThuaDat insert and the DiaChi
                    // insert. Unlike the owner address, the excluded spellings are not filtered
                    // here.
                    if (dataRow["Dia_danh"].ToString() != "")
                    {
                        string placeName = this.textConverter.ToUnicode(dataRow["Dia_danh"].ToString());
                        string neighborhoodId = this.GetNeighborhoodId(placeName);
                        if (neighborhoodId != "" && neighborhoodId != "0")
                        {
                            this.sqlText = "Insert DiaChi(toDanPhoId, soNha, trangThai) Values (";
                            this.sqlText += neighborhoodId;
                            this.sqlText += ", '' ";
                            this.sqlText += ", 1 )";
                            this.ExecuteSql(this.sqlText);
                            string addressId = this.GetMaxAddressId();
                            this.sqlText = "Insert LienKetDiaChi(diaChiId, ThuaDatId, XaID, laDiaChiChuThe, laDiaChiCu,  trangThai) Values (";
                            this.sqlText += addressId;
                            this.sqlText = this.sqlText + ", " + this.GetMaxParcelId();
                            this.sqlText = this.sqlText + ", " + this.communeId + ", 1, 0, 1 )";
                            this.ExecuteSql(this.sqlText);
                        }
                    }
                    // A serial is added to SoHieuGiayChungNhan only when SerialNumberExists
                    // reports it absent, so repeated serials across parcels share one row. Its oid
                    // is registerValue, or null when that is 0.
                    if (serialNumber != "")
                    {
                        if (!this.SerialNumberExists(serialNumber))
                        {
                            this.sqlText = "Insert into SoHieuGiayChungNhan(DaSuDung,SoHieuGiayChungNhan, oid, TrangThai) Values(";
                            this.sqlText += " 1, ";
                            this.sqlText = this.sqlText + "N'" + serialNumber + "', ";
                            if (registerValue != 0)
                            {
                                this.sqlText = this.sqlText + registerValue + " , ";
                            }
                            else
                            {
                                this.sqlText += "  null, ";
                            }
                            this.sqlText += " 1)";
                            this.ExecuteSql(this.sqlText);
                        }
                    }
                    // A register entry is added only for a non-zero registerValue that
                    // RegisterEntryExists does not find by its text. DonViCap comes from
                    // GetLegacyOriginCode on NoiCapGCN and the trimmed Ma_DTSD.
                    if (registerValue != 0 && !this.RegisterEntryExists(registerNumber))
                    {
                        this.sqlText = "Insert into SoVaoSoGiayChungNhan(DonViCap,SoVaoSo,DaSuDung, XaID, TrangThai) Values(";
                        this.sqlText = this.sqlText + " " + this.GetLegacyOriginCode(dataRow["NoiCapGCN"].ToString(), dataRow["Ma_DTSD"].ToString().Trim());
                        this.sqlText = this.sqlText + " , " + registerValue;
                        this.sqlText = this.sqlText + " , 1, " + this.communeId + ", ";
                        this.sqlText += " 1)";
                        this.ExecuteSql(this.sqlText);
                    }
                    // The certificate INSERT below lists soToTrinh, so this column is added to
                    // GiayChungNhan first. The statement runs for every parcel row, and any
                    // exception it raises is discarded, so the loop continues whether or not the
                    // column is added.
                    this.sqlText = "ALTER TABLE GiayChungNhan ADD SoToTrinh INT NULL ";
                    try
                    {
                        this.ExecuteSql(this.sqlText);
                    }
                    catch
                    {
                    }
                    // The existence check is skipped for a parcel without a serial, so such a
                    // parcel always gets a new certificate row.
                    bool certificateExists = false;
                    if (serialNumber != "" && serialNumber != null)
                    {
                        certificateExists = this.CertificateExists(serialNumber);
                    }
                    if (!certificateExists)
                    {
                        // The 35 listed columns are filled by position. Both register columns get
                        // registerValue, and the HanSuDung text and date go to ThoiHan and
                        // NgayHetHan. SH_BD and Ma_Thua go to FontIndex and oid, and again to
                        // nguoiThamDinhId and soToTrinh. GetMaxParcelId goes to DonViChinhSua.
                        string certificateSql = "Insert into GiayChungNhan(LoaiGiayChungNhanID,DaCongNhanPhapLy, SoPhatHanh, NgayVaoSo, CanCuPhapLy, SoVaoSo, SoVaoSoMax, SoHoSoGoc,soHoSoGocGoiY, ";
                        certificateSql += " ThoiHan, NgayHetHan, SovaoSoCu,SoHoSoGocCu, NgayVaoSoCu,SoHieuGiayChungNhan,GhiChuTrang2,  MaVach, CoInMaVach, ";
                        certificateSql += " XaID,DonViChinhSua, SoHieuGiayChungNhanID,SoVaoSoGiayChungNhanID,";
                        certificateSql += " FontIndex,oid,  SoMaVachGoiY, HinhThucSoHuu, CoQuanCap, DonViCap, thamDinhHoSoCapTinh, TenNguoiKy, UyQuyenKy, KyThay, nguoiThamDinhId, soToTrinh, TinhTrangGiayChungNhan )";
                        certificateSql += " Values( ";
                        // Certificate type codes "8", "9" and "10" are written as 6, a blank type
                        // as 11, and any other code as given.
                        if (dataRow["MSLoaiGCN"].ToString() != "")
                        {
                            if (dataRow["MSLoaiGCN"].ToString() != "8" && dataRow["MSLoaiGCN"].ToString() != "9" && dataRow["MSLoaiGCN"].ToString() != "10")
                            {
                                certificateSql += "'" + dataRow["MSLoaiGCN"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                certificateSql += " 6 ";
                            }
                        }
                        else
                        {
                            certificateSql += " 11 ";
                        }
                        // DaCongNhanPhapLy follows DuDieuKienCapGiay. When strMaTinh is "68", it
                        // is instead 1 whenever a current or old serial remains after the swap.
                        if (GlobalDefining.strMaTinh != "68")
                        {
                            if (this.ParseLegacyFlag(dataRow["DuDieuKienCapGiay"]))
                            {
                                certificateSql += " , 1 ";
                            }
                            else
                            {
                                certificateSql += " , 0 ";
                            }
                        }
                        else
                        {
                            if (serialNumber != string.Empty || oldSerialNumber != string.Empty)
                            {
                                certificateSql += " , 1 ";
                            }
                            else
                            {
                                certificateSql += " , 0 ";
                            }
                        }
                        // The same serial is written twice, to SoPhatHanh and later to
                        // SoHieuGiayChungNhan, and is null in both when empty or "0".
                        if (serialNumber != "0" && serialNumber != "")
                        {
                            certificateSql = certificateSql + " ,N'" + serialNumber + "'";
                        }
                        else
                        {
                            certificateSql += " , null ";
                        }
                        // entryDate has already been normalized and quote-doubled, so it is
                        // inserted directly.
                        if (entryDate != "")
                        {
                            certificateSql = certificateSql + ", '" + entryDate + "' ";
                        }
                        else
                        {
                            certificateSql += ", null ";
                        }
                        if (dataRow["CanCuPhapLy"].ToString() != "")
                        {
                            certificateSql = certificateSql + " ,N'" + this.textConverter.ToUnicode(dataRow["CanCuPhapLy"].ToString().Replace("'", "''")) + "'";
                        }
                        else
                        {
                            certificateSql += ",null";
                        }
                        // registerNumber still holds the register text here. A non-empty, non-"0"
                        // value writes registerValue to both SoVaoSo and SoVaoSoMax; otherwise
                        // both get 0.
                        if (registerNumber != "" && registerNumber != "0")
                        {
                            certificateSql = certificateSql + ", " + registerValue + ", " + registerValue;
                        }
                        else
                        {
                            certificateSql += ", 0, 0 ";
                        }
                        // With no SoHoSoGoc, the ToNumericSuffix of barcode fills both the text
                        // and the numeric suggestion. The condition reads the row's MaVach field,
                        // while the value comes from barcode, which may be the old barcode after
                        // the swap.
                        if (dataRow["SoHoSoGoc"].ToString() == "")
                        {
                            if (dataRow["MaVach"].ToString() != "")
                            {
                                certificateSql = certificateSql + " ,N'" + this.ToNumericSuffix(barcode) + "' ," + this.ToNumericSuffix(barcode) + " ";
                            }
                            else
                            {
                                certificateSql += ",null, null ";
                            }
                        }
                        else
                        {
                            // SoHoSoGoc text shorter than 50 characters is kept whole, and longer
                            // text keeps 48. The numeric suggestion is its long value, or 0 when
                            // it does not parse; "12A" gives 0.
                            long fileNumber = 0L;
                            long.TryParse(dataRow["SoHoSoGoc"].ToString().Trim(), out fileNumber);
                            if (dataRow["SoHoSoGoc"].ToString().Length < 50)
                            {
                                certificateSql = certificateSql + " ,N'" + dataRow["SoHoSoGoc"].ToString().Replace("'", "''") + "' ," + fileNumber + " ";
                            }
                            else
                            {
                                certificateSql = certificateSql + " ,N'" + dataRow["SoHoSoGoc"].ToString().Substring(0, 48).Replace("'", "''") + "' ," + fileNumber + " ";
                            }
                        }
                        // HanSuDung text under 120 characters after trimming is kept, and longer
                        // text keeps its first 118. NgayHetHan is filled from the same field
                        // through NormalizeDate only when the text contains a slash.
                        if (dataRow["HanSuDung"].ToString().Trim() != "")
                        {
                            if (dataRow["HanSuDung"].ToString().Trim().Length < 120)
                            {
                                certificateSql = certificateSql + ", N'" + this.textConverter.ToUnicode(dataRow["HanSuDung"].ToString().Trim().Replace("'", "''")) + "'";
                            }
                            else
                            {
                                certificateSql = certificateSql + ", N'" + this.textConverter.ToUnicode(dataRow["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''")) + "'";
                            }
                        }
                        else
                        {
                            certificateSql += ", null";
                        }
                        if (dataRow["HanSuDung"].ToString() != "")
                        {
                            if (dataRow["HanSuDung"].ToString().Contains("/"))
                            {
                                certificateSql = certificateSql + ", '" + this.NormalizeDate(dataRow["HanSuDung"].ToString().Replace("'", "''")) + "'";
                            }
                            else
                            {
                                certificateSql += ", null ";
                            }
                        }
                        else
                        {
                            certificateSql += ", null";
                        }
                        // The old register number is quoted and cut to 48 characters when it has
                        // 50 or more, and SoHoSoGocCu is always null.
                        if (oldRegisterNumber != "" && oldRegisterNumber != "0")
                        {
                            if (oldRegisterNumber.Length < 50)
                            {
                                certificateSql = certificateSql + " ,'" + oldRegisterNumber + "'";
                            }
                            else
                            {
                                certificateSql = certificateSql + " ,'" + oldRegisterNumber.Substring(0, 48) + "'";
                            }
                        }
                        else
                        {
                            certificateSql += ",null ";
                        }
                        certificateSql += ",null ";
                        if (oldEntryDate != "")
                        {
                            certificateSql = certificateSql + " ,'" + oldEntryDate + "' ";
                        }
                        else
                        {
                            certificateSql += " ,null ";
                        }
                        if (serialNumber != "0" && serialNumber != "")
                        {
                            certificateSql = certificateSql + " ,N'" + serialNumber + "'";
                        }
                        else
                        {
                            certificateSql += " , null ";
                        }
                        // GhiChu fills GhiChuTrang2 as well as the parcel's note column.
                        if (dataRow["GhiChu"].ToString() != "")
                        {
                            certificateSql = certificateSql + ", N'" + this.textConverter.ToUnicode(dataRow["GhiChu"].ToString()).Replace("'", "''") + "'";
                        }
                        else
                        {
                            certificateSql += ", null";
                        }
                        // A barcode longer than 30 characters keeps its last 30, so a 35-character
                        // barcode drops its first 5. CoInMaVach is 1 when a barcode is present and
                        // 0 otherwise.
                        if (barcode != "")
                        {
                            if (barcode.Length > 30)
                            {
                                certificateSql = certificateSql + " ,'" + barcode.Substring(barcode.Length - 30).Replace("'", "''") + "', 1 ";
                            }
                            else
                            {
                                certificateSql = certificateSql + " ,'" + barcode.Replace("'", "''") + "', 1 ";
                            }
                        }
                        else
                        {
                            certificateSql += ",null, 0 ";
                        }
                        certificateSql = certificateSql + "," + this.communeId + ", " + this.GetMaxParcelId();
                        // GetSerialNumberId looks up the serial registered above. A result of "0"
                        // or empty means no link, and null is written.
                        string serialNumberId = this.GetSerialNumberId(serialNumber);
                        if (serialNumberId != "" && serialNumberId != "0")
                        {
                            certificateSql = certificateSql + ", " + serialNumberId;
                        }
                        else
                        {
                            certificateSql += ", null ";
                        }
                        // registerNumber is overwritten here with the id from GetRegisterEntryId,
                        // so from this point it no longer holds the register text.
                        registerNumber = this.GetRegisterEntryId(registerNumber);
                        if (registerNumber != "" && registerNumber != "0")
                        {
                            certificateSql = certificateSql + ", " + registerNumber;
                        }
                        else
                        {
                            certificateSql += ", null ";
                        }
                        certificateSql = certificateSql + ", '" + dataRow["SH_BD"].ToString().Replace("'", "''") + "', '" + dataRow["Ma_Thua"].ToString().Replace("'", "''") + "'";
                        if (barcode != "")
                        {
                            certificateSql = certificateSql + " ,'" + this.ToNumericSuffixLoose(barcode).Replace("'", "''") + "' ";
                        }
                        else
                        {
                            certificateSql += ", null ";
                        }
                        // HinhThucSoHuu is fixed at 5. CoQuanCap and DonViCap come from NoiCapGCN
                        // and the trimmed Ma_DTSD through GetIssuingAuthority and GetOriginCode.
                        // thamDinhHoSoCapTinh is 0 only when NoiCapGCN trims to "CH".
                        certificateSql += " , 5 ";
                        certificateSql = certificateSql + " , N'" + this.GetIssuingAuthority(dataRow["NoiCapGCN"].ToString(), dataRow["Ma_DTSD"].ToString().Trim()) + "'";
                        certificateSql = certificateSql + " , " + this.GetOriginCode(dataRow["NoiCapGCN"].ToString(), dataRow["Ma_DTSD"].ToString().Trim());
                        if (dataRow["NoiCapGCN"].ToString().Trim() != "CH")
                        {
                            certificateSql += " , 1 ";
                        }
                        else
                        {
                            certificateSql += " , 0 ";
                        }
                        // The signer's name is converted after its quotes are doubled and is null
                        // when NguoiKyGCN is empty.
                        if (dataRow["NguoiKyGCN"].ToString() != "")
                        {
                            certificateSql = certificateSql + ", N'" + this.textConverter.ToUnicode(dataRow["NguoiKyGCN"].ToString().Replace("'", "''")) + "'";
                        }
                        else
                        {
                            certificateSql += ", null";
                        }
                        // UyQuyenKy and KyThay are both 1, and TinhTrangGiayChungNhan closes the
                        // list with 1.
                        certificateSql += " , 1, 1 ";
                        certificateSql = certificateSql + ", '" + dataRow["SH_BD"].ToString().Replace("'", "''") + "','";
                        certificateSql = certificateSql + dataRow["Ma_Thua"].ToString().Replace("'", "''") + "'";
                        certificateSql += " , 1 )";
                        this.ExecuteSql(certificateSql);
                    }
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // Registration applications are grouped from DangKy by commune, application number,
            // barcode and flag, so rows with identical values collapse into one. The groups are
            // ordered by application number.
            this.sqlText = "Select MSXa, DonDangKy, MaVach, DangKy from DangKy  where MSXa = '" + GlobalDefining.strMaXa + "' ";
            this.sqlText += " Group by MSXa, DonDangKy, MaVach , DangKy  ";
            this.sqlText += " order by DonDangKy ";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                long registrationOrder = 0L;
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    // registrationOrder is a 1-based running count written as DaiDienKhaiTrinhID.
                    // It increases for every grouped row, including rows whose insert is skipped
                    // below, so the stored values can have gaps.
                    registrationOrder += 1L;
                    this.sqlText = "Insert into DonDangKy(XaID,DaiDienKhaiTrinhID, oid,  MaVach, MaDon, maHoSoLuu,  GhiChu, DongSuDung, TrangThai)";
                    this.sqlText = this.sqlText + " Values( '" + this.communeId + "',";
                    this.sqlText = this.sqlText + registrationOrder;
                    // An empty DonDangKy writes 0 into oid.
                    if (dataRow["DonDangKy"].ToString() != "")
                    {
                        this.sqlText = this.sqlText + ",'" + dataRow["DonDangKy"].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        this.sqlText += ",0 ";
                    }
                    // MaVach is written only when it parses as a non-zero long. Then, for barcodes
                    // longer than 8 characters, ToNumericSuffix fills MaDon and maHoSoLuu with the
                    // same value. Otherwise all three columns are null.
                    if (dataRow["MaVach"].ToString() != "")
                    {
                        long barcodeValue = 0L;
                        long.TryParse(dataRow["MaVach"].ToString(), out barcodeValue);
                        if (barcodeValue != 0L)
                        {
                            this.sqlText = this.sqlText + " ,'" + dataRow["MaVach"].ToString() + "' ";
                            if (dataRow["MaVach"].ToString().Length > 8)
                            {
                                string applicationCode = this.ToNumericSuffix(dataRow["MaVach"].ToString());
                                this.sqlText = this.sqlText + ", '" + applicationCode + "','" + applicationCode + "' ";
                            }
                            else
                            {
                                this.sqlText += ", null, null ";
                            }
                        }
                        else
                        {
                            this.sqlText += ",null, null, null ";
                        }
                    }
                    else
                    {
                        this.sqlText += ",null, null, null ";
                    }
                    // GhiChu is null, DongSuDung is 0 and TrangThai is 1.
                    this.sqlText += ", null ";
                    this.sqlText += " ,0 ";
                    this.sqlText += " , 1 )";
                    // With registrationCheckBox checked, every grouped row is inserted. Unchecked,
                    // only rows whose DangKy flag parses as true are inserted.
                    if (!this.registrationCheckBox.Checked)
                    {
                        if (this.ParseLegacyFlag(dataRow["DangKy"]))
                        {
                            this.ExecuteSql(this.sqlText);
                        }
                    }
                    else
                    {
                        this.ExecuteSql(this.sqlText);
                    }
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // Land-use rows come from MucDichSuDung, ordered by sheet, parcel, owner and
            // descending purpose. Each becomes one DaMucDichSuDung row keyed by commune, sheet and
            // parcel, and its ThuaDatID is filled by the final pass.
            this.sqlText = "Select * from MucDichSuDung where MSXa = '" + GlobalDefining.strMaXa + "' order by SoHieuToBanDo, SoThuTuThua, MSChu, MucDichSuDung desc";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    // SuDungChung reads false whenever the text does not parse, despite the true
                    // starting value.
                    bool isShared = true;
                    bool.TryParse(dataRow["SuDungChung"].ToString(), out isShared);
                    double.TryParse(dataRow["DIENTICH"].ToString(), out dBH);
                    // Only when strMaTinh is "68" can DienTichCu2 replace the area, and only when
                    // ThuaCu is set and that old area is non-zero. For a row whose
                    // DuDieuKienCapGiay is true, the row must also lack a current serial (blank or
                    // "0"). For example, flag false, ThuaCu "7", DIENTICH 100 and DienTichCu2 95.3
                    // write 95.3.
                    if (GlobalDefining.strMaTinh == "68")
                    {
                        double previousArea = 0.0;
                        double.TryParse(dataRow["DienTichCu2"].ToString(), out previousArea);
                        if (this.ParseLegacyFlag(dataRow["DuDieuKienCapGiay"]))
                        {
                            if (dataRow["SoPhatHanhGCN"].ToString() == "" || dataRow["SoPhatHanhGCN"].ToString().Trim() == "0")
                            {
                                if (dataRow["ThuaCu"].ToString() != "" && previousArea != 0.0)
                                {
                                    dBH = previousArea;
                                }
                            }
                        }
                        else
                        {
                            if (dataRow["ThuaCu"].ToString() != "" && previousArea != 0.0)
                            {
                                dBH = previousArea;
                            }
                        }
                    }
                    // The chosen area is rounded to one decimal, half to even, and written with
                    // the invariant culture.
                    dBH = Math.Round(dBH, 1);
                    // LaMucDichChinh is fixed at 1 for every purpose row, and the closing values
                    // set oid to 2 and TrangThai to 1.
                    string landUseSql = "Insert into DaMucDichSuDung( XaID, SoHieuToBanDo, SoThuTuThua, DienTich, LaMucDichChinh,";
                    landUseSql += " LoaiMucDichSuDungID,LoaiMucDichSuDungQuyHoachID, LoaiMucDichSuDungKiemKeID, mucDichSuDungChiTiet, SuDungChung,ThoiHanSuDung,SoHieu, oid,TrangThai)";
                    landUseSql = landUseSql + " Values( " + this.communeId;
                    landUseSql = landUseSql + ", '" + dataRow["SoHieuToBanDo"].ToString().Replace("'", "''") + "', '" + dataRow["SoThuTuThua"].ToString().Replace("'", "''") + "'";
                    landUseSql = landUseSql + " ," + dBH.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    landUseSql += ", 1   ";
                    // The main purpose id is written as null when GetLandUseTypeId returns empty.
                    // The planning purpose is looked up only when its field is present. The
                    // inventory purpose from MucDichSuDung is looked up for every row.
                    string landUseTypeId = this.GetLandUseTypeId(dataRow["MucDichSuDungGCN"].ToString());
                    if (landUseTypeId != "")
                    {
                        landUseSql = landUseSql + ", " + landUseTypeId + " ";
                    }
                    else
                    {
                        landUseSql += ", null";
                    }
                    if (dataRow["MucDichSuDungQuyHoach"].ToString() != "")
                    {
                        landUseSql = landUseSql + ", " + this.GetLandUseTypeId(dataRow["MucDichSuDungQuyHoach"].ToString());
                    }
                    else
                    {
                        landUseSql += ", null";
                    }
                    landUseSql = landUseSql + ", " + this.GetLandUseTypeId(dataRow["MucDichSuDung"].ToString());
                    // A MucDichSuDungChiTiet of exactly "0" becomes null. Any other value,
                    // including empty text, is converted and quoted.
                    if (dataRow["MucDichSuDungChiTiet"].ToString() != "0")
                    {
                        landUseSql = landUseSql + " ,N'" + this.textConverter.ToUnicode(dataRow["MucDichSuDungChiTiet"].ToString()).Replace("'", "''") + "'";
                    }
                    else
                    {
                        landUseSql += ", null";
                    }
                    if (isShared)
                    {
                        landUseSql += " ,1";
                    }
                    else
                    {
                        landUseSql += ",0";
                    }
                    // ThoiHanSuDung takes the converted HanSuDung text as is, without the date
                    // normalization used for certificates.
                    if (dataRow["HanSuDung"].ToString() != "")
                    {
                        landUseSql = landUseSql + ", N'" + this.textConverter.ToUnicode(dataRow["HanSuDung"].ToString().Replace("'", "''")) + "'";
                    }
                    else
                    {
                        landUseSql += ", null";
                    }
                    // SoHieu takes NguonGoc as given, or the fixed code 'CNQ-KTT' when it is
                    // empty.
                    if (dataRow["NguonGoc"].ToString() != "")
                    {
                        landUseSql = landUseSql + ", '" + dataRow["NguonGoc"].ToString().Replace("'", "''") + "' ";
                    }
                    else
                    {
                        landUseSql += ", 'CNQ-KTT' ";
                    }
                    landUseSql += " ,2 ,1)";
                    this.ExecuteSql(landUseSql);
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // The final pass joins purpose rows to ThuaDat on sheet, parcel and commune and sets
            // each purpose row's ThuaDatID, so it must run after both the parcel and land-use
            // sections. A purpose row matching several parcels is updated once per match, and the
            // last update in query order wins. This query is read through LoadDataSet into dataSet
            // rather than through processData.
            this.sqlText = " select b.ThuaDatID, b.SoHieuToBanDo, b.SoThuTuThua, a.DaMucDichSuDungID from DaMucDichSuDung a, ThuaDat b ";
            this.sqlText = this.sqlText + " Where a.SoHieuTobanDo = b.SoHieuToBanDo and a.SoThuTuThua = b.SoThuTuThua  and a.xaID = b.XaID and b.xaID = " + this.communeId;
            this.sqlText += " order by b.SoHieuToBanDo, b.SoThuTuThua ";
            this.LoadDataSet(this.sqlText);
            if (this.dataSet.Tables.Count > 0)
            {
                this.dataTable = this.dataSet.Tables[0];
                foreach (DataRow dataRow in this.dataTable.Rows)
                {
                    // The ids come straight from the joined table and are appended unquoted.
                    this.sqlText = "Update DaMucDichSuDung ";
                    this.sqlText = this.sqlText + " set ThuaDatID = " + dataRow["ThuaDatID"].ToString();
                    this.sqlText = this.sqlText + "  Where DaMucDichSuDungID = " + dataRow["DaMucDichSuDungID"].ToString();
                    this.ExecuteSql(this.sqlText);
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // The progress bar is emptied when the migration finishes.
            this.progressBar.Value = 0;
        }

        /// <summary>
        /// Converts a legacy cell value to bool using bool.TryParse on its text. "True" or "false"
        /// in any casing, with surrounding whitespace, parse normally. Anything else, including
        /// "1", "0" and the empty text of DBNull, returns false. A null reference, unlike DBNull,
        /// throws on ToString.
        /// </summary>
        private bool ParseLegacyFlag(object value)
        {
            bool result;
            bool.TryParse(value.ToString(), out result);
            return result;
        }
    }
}
