/*
 * Builds the SQL text that creates or edits a row in the CHUSD table from the form's owner fields,
 * and resets those fields to their defaults. The three builders read their controls and turn each
 * field into either a quoted literal, with single quotes doubled, or the SQL keyword null. They
 * return the finished statement without running it. Each builder starts by assigning the shared
 * sqlText field, so no call depends on what an earlier one left there. BuildOrganisationInsertSql
 * and BuildOrganisationUpdateSql read the organisation controls, BuildPersonUpdateSql reads the
 * person and spouse controls, and both updates target the row found by the ownerCode field within
 * GlobalDefining.strMaXa. ResetFormFields restores the defaults that several of the builders'
 * blank-field fallbacks mirror, and it opens processData.oConnect for one lookup.
 */
#region

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using LIS.Components;

#endregion

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        #region Methods

        /// <summary>
        ///     Lenh Insert Chu Su dung
        /// </summary>
        /// <returns></returns>
        private string BuildOrganisationInsertSql(bool NamSinh)
        {
            // strLD holds the trimmed paper type, or stays empty when the combo box is blank. Its
            // only job is to choose which document column name goes into the column list.
            string strLD = "";
            if (orgPaperTypeComboBox.Text.Trim() != String.Empty)
            {
                strLD = orgPaperTypeComboBox.Text.Trim();
            }
            // sqlText is a shared field used as the statement buffer. Each builder overwrites it
            // here before appending, so text from an earlier call never leaks into this statement.
            sqlText = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, Ma_CSD, HO_CSD, TEN_CSD, TenTC, LoaiGiayTo1, ";

            // The document column depends on the exact trimmed, case-sensitive text of
            // orgPaperTypeComboBox. Only these two literals pick So_QDTL or GiayPhepDKKD; any other
            // text, including empty, stores the number in So_CMND. The value list writes
            // foundingDecisionTextBox in this slot either way.
            if (strLD == "Q§TL")
            {
                sqlText += " So_QDTL, ";
            }
            else if (strLD == "GPKD")
            {
                sqlText += " GiayPhepDKKD, ";
            }
            else
            {
                sqlText += " So_CMND, ";
            }
            sqlText += " Ngay_cap,Cap_Tai, ";
            // The column list has 19 names, and the values below are appended in the same order
            // and paired by position. Adding, removing or moving a column means moving its value
            // too. For example, the seventh name, LoaiGiayTo1, pairs with the orgPaperTypeComboBox
            // value, and the eighth, the document column, pairs with foundingDecisionTextBox.
            sqlText +=
                " Dia_danho, DIA_CHI, SoNha,  DienThoai, CHUHO, VoChong, GioiTinhDongSuDung, DN, Gioi_Tinh)";
            // Every text value passes through Replace("'", "''"), which doubles single quotes so
            // the text stays one SQL string literal: an entry A'B is written as 'A''B'.
            sqlText = sqlText + " Values('" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "',";
            if (orgUserTypeCodeTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " '" + orgUserTypeCodeTextBox.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                // With no type code entered, a new entry gets MA_DTSD '3', the same default
                // BuildOrganisationUpdateSql uses and that ResetFormFields puts in orgUserTypeComboBox.
                sqlText += " '3',";
            }
            // Ma_CSD comes from ownerCodeTextBox here, while both update builders match rows by
            // the ownerCode field instead.
            sqlText = sqlText + " '" + ownerCodeTextBox.Text.Trim().Replace("'", "''") + "' ";
            // A named organisation is stored with its name in both HO_CSD and TenTC and with null
            // in TEN_CSD. With no name, both name columns get a single dot rather than null,
            // unlike BuildOrganisationUpdateSql, which writes null there.
            if (organisationNameTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", '" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText += ", null ";
                sqlText = sqlText + ", '" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", '.' ";
                sqlText += ", null ";
                sqlText += ", '.' ";
            }
            // LoaiGiayTo1 receives the same trimmed paper-type text that chose the document column
            // above, so the two always agree for an inserted row.
            if (orgPaperTypeComboBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", '" + orgPaperTypeComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlText += ", null ";
            }
            // This and each following optional field write the trimmed, quote-doubled text, or
            // null when the trimmed text is empty, so an entry of only spaces counts as blank.
            if (foundingDecisionTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + foundingDecisionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgIssueDateTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgIssueDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgIssuePlaceTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgPlaceNameComboBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgPlaceNameComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgAddressTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgHouseNumberTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgHouseNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            if (orgTelephoneTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,'" + orgTelephoneTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ",null";
            }
            // The last five values fill CHUHO, VoChong, GioiTinhDongSuDung, DN and Gioi_Tinh in
            // that order. Only DN comes from the form; the other four are fixed for every inserted
            // organisation.
            sqlText += " ,  False ";
            sqlText += " ,  True ";
            sqlText += " ,  False ";
            // Concatenating a C# bool yields the text True or False, the same words written
            // literally in the neighbouring slots.
            sqlText = sqlText + " ,  " + orgBusinessCheckBox.Checked;
            // The closing parenthesis ends the VALUES list, and the statement is returned with no
            // terminator.
            sqlText += " ,  True  )";
            return sqlText;
        }

        /// <summary>
        ///     Lenh Sua Chu Su dung Co Chu SD
        /// </summary>
        /// <returns></returns>
        private string BuildPersonUpdateSql()
        {
            // Every call rewrites nearly all person and spouse columns of the matched row. A blank
            // field sets its column to null rather than keeping the stored value.
            sqlText = " Update CHUSD Set ";

            // The six flag assignments come first, straight from check boxes and rendered as True
            // or False, so the SET list always opens with a complete assignment and every later
            // clause can begin with a comma.
            sqlText = sqlText + "  ChuHo = " + householdCheck.Checked;
            sqlText = sqlText + ", Gioi_Tinh =  " + maleCheck.Checked;
            sqlText = sqlText + ", VoChong = " + hasSpouseCheckBox.Checked;
            sqlText = sqlText + ", DongChuSuDung =  " + coOwnerCheckBox.Checked;
            sqlText = sqlText + ", GioiTinhDongSuDung = " + coOwnerFemaleCheckBox.Checked;
            sqlText = sqlText + ", DN = " + personBusinessCheckBox.Checked;

            if (surnameBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", HO_CSD = '" + surnameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", HO_CSD = null ";
            }
            if (givenNameBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Ten_CSD = '" + givenNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Ten_CSD = null ";
            }
            if (idNumberTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", So_CMND = '" + idNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", So_CMND = null ";
            }
            if (idIssueDateTextBox.Text.Trim() != String.Empty)
            {
                // The emptiness test trims, but the written value does not, so spaces around the
                // issue date are kept in Ngay_cap. NgayCapVC below works the same way.
                sqlText = sqlText + ", Ngay_cap = '" + idIssueDateTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Ngay_cap = null ";
            }
            if (idIssuePlaceTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Cap_Tai = '" + idIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Cap_Tai = null ";
            }
            if (birthYearTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Nam_Sinh = '" + birthYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Nam_Sinh = null ";
            }

            if (deathYearTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NamMat = '" + deathYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NamMat = null ";
            }
            if (spouseIdNumberTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", CMNDVC = '" + spouseIdNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", CMNDVC = null ";
            }
            if (spouseIdIssueDateTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NgayCapVC = '" + spouseIdIssueDateTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgayCapVC = null ";
            }
            if (spouseIdIssuePlaceTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", CapTaiVC = '" + spouseIdIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", CapTaiVC = null ";
            }
            if (spouseBirthYearTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NamSinhVC = '" + spouseBirthYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NamSinhVC = null ";
            }
            if (householdBookTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",So_HoKhau = '" + householdBookTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", So_HoKhau = null ";
            }
            if (householdBookDateTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NgayCapHK = '" + householdBookDateTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgayCapHK = null ";
            }

            // This test uses the untrimmed text, so a place name made only of spaces is written as
            // those spaces rather than as null.
            if (placeNameComboBox.Text != String.Empty)
            {
                sqlText = sqlText + ", Dia_DanhO = '" + placeNameComboBox.Text.Replace("'", "''") + "' ";
            }
            else
            {
                sqlText += ", Dia_DanhO = null ";
            }
            if (ownerAddressTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Dia_Chi = '" + ownerAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Dia_Chi = null ";
            }
            if (spouseNameTextBox.Text.Trim() != String.Empty)
            {
                // The spouse's name goes into two columns, [HO_TEN(V/C)] and HoTenVoChong, and
                // both are cleared together when the box is blank. The brackets are needed because
                // that column name contains parentheses and a slash.
                sqlText = sqlText + ",  [HO_TEN(V/C)] = '" + spouseNameTextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText = sqlText + ",  HoTenVoChong = '" + spouseNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", [HO_TEN(V/C)] = null ";
                sqlText += ", HoTenVoChong = null ";
            }
            if (spouseAddressTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  DiaChiVC = '" + spouseAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DiaChiVC = null ";
            }
            if (spouseNationalityTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  QuocTichVC = '" + spouseNationalityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", QuocTichVC = null ";
            }

            // LoaiGiayTo1 holds the person's ID type and LoaiGiayTo2 the spouse's. The
            // organisation insert fills only LoaiGiayTo1.
            if (idTypeComboBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  LoaiGiayTo1 = '" + idTypeComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", LoaiGiayTo1 = null ";
            }

            if (spouseIdTypeComboBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  LoaiGiayTo2 = '" + spouseIdTypeComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", LoaiGiayTo2 = null ";
            }
            if (spouseDeathYearTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NamMatVC = '" + spouseDeathYearTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NamMatVC = null ";
            }
            if (telephoneTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", DienThoai = '" + telephoneTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DienThoai = null ";
            }
            // TenTC in the person update is taken from organisationNameTextBox, the same box the
            // organisation builders read.
            if (organisationNameTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  TenTC = '" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", TenTC = null ";
            }
            if (houseNumberTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", SoNha = '" + houseNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoNha = null ";
            }
            if (nationalityTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",QuocTich = '" + nationalityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                // A blank nationality field stores the same literal that ResetFormFields puts back
                // into nationalityTextBox, so a reset form and a blank field save the same value.
                sqlText += ", QuocTich = 'ViÖt Nam' ";
            }
            if (ownerOccupationTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", NgheNghiep = '" + ownerOccupationTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", NgheNghiep = null ";
            }
            // With no type code entered, a person row gets Ma_DTSD '1', the value ResetFormFields
            // selects in userTypeComboBox, whereas the organisation builders fall back to '3'.
            if (userTypeCodeTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,Ma_DTSD = '" + userTypeCodeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += " ,Ma_DTSD ='1'";
            }

            // The test looks at the shown text, but the stored value is SelectedValue passed
            // through Convert.ToString. An empty combo box falls back to '1', matching the value
            // ResetFormFields selects for both ethnicity boxes.
            if (ethnicityComboBox.Text != "")
                sqlText += ", MSDanToc1 = '" + Convert.ToString(ethnicityComboBox.SelectedValue).Replace("'", "''") + "'";
            else
                sqlText += ", MSDanToc1 = '1'";

            if (spouseEthnicityComboBox.Text != "")
                sqlText += ", MSDanToc2 = '" + Convert.ToString(spouseEthnicityComboBox.SelectedValue).Replace("'", "''") + "'";
            else
                sqlText += ", MSDanToc2 = '1'";

            // The WHERE clause limits the update to the row whose Ma_CSD equals the ownerCode
            // field within the current GlobalDefining.strMaXa, so a row with the same owner code
            // under another Ma_Xa is untouched.
            sqlText = sqlText + "  Where Ma_CSD = '" + Convert.ToString(ownerCode).Replace("'", "''") + "' and Ma_Xa = '" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "'";
            return sqlText;
        }

        /// <summary>
        ///     Lenh Sua Chu Su dung Khong Chu SD
        /// </summary>
        /// <returns></returns>
        private string BuildOrganisationUpdateSql()
        {
            // Unlike the insert, this update writes DN as the only flag column, so CHUHO, VoChong,
            // GioiTinhDongSuDung and Gioi_Tinh keep their stored values.
            sqlText = " Update CHUSD Set ";
            // DN leads the SET list as a complete assignment, which lets every later clause start
            // with a comma.
            sqlText = sqlText + " DN = " + orgBusinessCheckBox.Checked;
            if (organisationNameTextBox.Text.Trim() != String.Empty)
            {
                // The organisation name goes into both HO_CSD and TenTC, and Ten_CSD is always
                // cleared, matching how BuildOrganisationInsertSql stores an organisation.
                sqlText = sqlText + ", HO_CSD = '" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
                sqlText += ", Ten_CSD = null ";
                sqlText = sqlText + ", TenTC = '" + organisationNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", HO_CSD = null ";
                sqlText += ", Ten_CSD = null ";
                sqlText += ", TenTC = null ";
            }
            // foundingDecisionTextBox always goes into So_CMND. The block below may also copy it into one
            // type-specific column.
            if (foundingDecisionTextBox.Text.Trim() != "")
            {
                sqlText = sqlText + ", So_CMND = '" + foundingDecisionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", So_CMND = null ";
            }
            // Worked case: with paper type GPKD and number 123 entered, the statement sets So_CMND
            // = '123' and GiayPhepDKKD = '123' and leaves So_QDTL alone. With the number cleared,
            // it sets So_CMND and GiayPhepDKKD to null.
            String strLD = "";
            if (orgPaperTypeComboBox.Text.Trim() != String.Empty)
            {
                strLD = orgPaperTypeComboBox.Text.Trim();
            }
            // Only the two literal types write So_QDTL or GiayPhepDKKD. For any other type, both
            // columns keep whatever they held before, even when foundingDecisionTextBox is blank.
            if (foundingDecisionTextBox.Text.Trim() != String.Empty)
            {
                if (strLD == "Q§TL")
                {
                    sqlText = sqlText + ", So_QDTL = '" + foundingDecisionTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else if (strLD == "GPKD")
                {
                    sqlText = sqlText + ", GiayPhepDKKD = '" + foundingDecisionTextBox.Text.Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                if (strLD == "Q§TL")
                {
                    sqlText += ", So_QDTL =  null ";
                }
                else if (strLD == "GPKD")
                {
                    sqlText += ", GiayPhepDKKD =  null ";
                }
            }
            if (orgIssueDateTextBox.Text.Trim() != String.Empty)
            {
                // As in the person update, the date test trims, but the written value keeps any
                // surrounding spaces.
                sqlText = sqlText + ", Ngay_cap = '" + orgIssueDateTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Ngay_cap = null ";
            }
            if (orgIssuePlaceTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Cap_Tai = '" + orgIssuePlaceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Cap_Tai = null ";
            }
            // This test uses the untrimmed text, like the person update's place name, so spaces
            // alone are written as they are rather than as null.
            if (orgPlaceNameComboBox.Text != String.Empty)
            {
                sqlText = sqlText + ", Dia_DanhO = '" + orgPlaceNameComboBox.Text.Replace("'", "''") + "' ";
            }
            else
            {
                sqlText += ", Dia_DanhO = null ";
            }
            if (orgAddressTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", Dia_Chi = '" + orgAddressTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", Dia_Chi = null ";
            }
            if (orgPaperTypeComboBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ",  LoaiGiayTo1 = '" + orgPaperTypeComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", LoaiGiayTo1 = null ";
            }
            if (orgTelephoneTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", DienThoai = '" + orgTelephoneTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", DienThoai = null ";
            }
            if (orgHouseNumberTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + ", SoNha = '" + orgHouseNumberTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += ", SoNha = null ";
            }
            if (orgUserTypeCodeTextBox.Text.Trim() != String.Empty)
            {
                sqlText = sqlText + " ,Ma_DTSD = '" + orgUserTypeCodeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlText += " ,Ma_DTSD = '3'";
            }

            // Same row scope as BuildPersonUpdateSql: ownerCode within the current Ma_Xa.
            sqlText = sqlText + "  Where Ma_CSD = '" + Convert.ToString(ownerCode).Replace("'", "''") + "' and Ma_Xa = '" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "'";
            return sqlText;
        }

        /// <summary>
        ///     Xoa trang cac o nhap lieu ve gia tri mac dinh
        /// </summary>
        private void ResetFormFields()
        {
            // lib is used only for the province-name lookup below.
            Data.LandRecordQueries lib = new Data.LandRecordQueries();
            // The connection is opened before the first field is touched and closed as the last
            // step, so it stays open for the whole reset, including the GetProvinceName call that
            // receives it.
            processData.oConnect.Open();
            // Each box cleared here is seen as blank by the builders afterwards, so saving without
            // new input writes null for that column.
            surnameBox.Text = null;
            givenNameBox.Text = null;
            ownerNameHeaderLabel.Text = null;
            idNumberTextBox.Text = null;
            birthYearTextBox.Text = null;
            deathYearTextBox.Text = null;
            idIssueDateTextBox.Text = null;
            // The ID issue place is not cleared; it is prefilled with whatever GetProvinceName
            // returns for the open connection.
            idIssuePlaceTextBox.Text = lib.GetProvinceName(processData.oConnect);
            householdBookTextBox.Text = null;
            nationalityTextBox.Text = "ViÖt Nam";
            spouseNationalityTextBox.Text = null;
            ownerAddressTextBox.Text = null;
            houseNumberTextBox.Text = null;
            spouseNameTextBox.Text = null;
            spouseBirthYearTextBox.Text = null;
            spouseDeathYearTextBox.Text = null;
            spouseIdNumberTextBox.Text = null;
            spouseIdIssueDateTextBox.Text = null;
            spouseIdIssuePlaceTextBox.Text = null;
            spouseAddressTextBox.Text = null;
            telephoneTextBox.Text = null;
            ownerOccupationTextBox.Text = null;


            // The user type and both ID-type boxes get default selections rather than empty ones;
            // both ID types start at the literal CMND.
            userTypeComboBox.SelectedValue = "1";
            idTypeComboBox.Text = "CMND";
            spouseIdTypeComboBox.Text = "CMND";
            // householdCheck, maleCheck, hasSpouseCheckBox and personBusinessCheckBox start
            // checked, and the two co-owner boxes start cleared. BuildPersonUpdateSql writes these
            // six straight into ChuHo, Gioi_Tinh, VoChong, DN, DongChuSuDung and
            // GioiTinhDongSuDung.
            householdCheck.Checked = true;
            maleCheck.Checked = true;
            hasSpouseCheckBox.Checked = true;
            coOwnerFemaleCheckBox.Checked = false;
            personBusinessCheckBox.Checked = true;
            coOwnerCheckBox.Checked = false;
            organisationNameTextBox.Text = null;
            // The organisation type code defaults to '3'. An empty orgPaperTypeComboBox makes the
            // insert store the document number in So_CMND.
            orgUserTypeComboBox.SelectedValue = "3";
            orgPaperTypeComboBox.Text = "";
            orgIssueDateTextBox.Text = null;
            orgIssuePlaceTextBox.Text = null;
            // orgBusinessCheckBox starts checked, so a fresh organisation is saved with DN True
            // unless the user clears it.
            orgBusinessCheckBox.Checked = true;
            orgTelephoneTextBox.Text = null;
            foundingDecisionTextBox.Text = null;
            orgHouseNumberTextBox.Text = null;
            orgAddressTextBox.Text = null;
            // The ethnicity boxes are selected by the integer 1, while BuildPersonUpdateSql's
            // blank-text fallback writes the string '1'.
            ethnicityComboBox.SelectedValue = 1;
            spouseEthnicityComboBox.SelectedValue = 1;
            processData.oConnect.Close();
        }

        #endregion
    }
}
