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
        private string BuildInsertQuery(bool NamSinh)
        {
            string strLD = "";
            if (DepartmentComboBox.Text.Trim() != String.Empty)
            {
                strLD = DepartmentComboBox.Text.Trim();
            }
            // birthYear is a shared field used as the statement buffer. Each builder overwrites it
            // here before appending, so text from an earlier call never leaks into this statement.
            birthYear = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, Ma_CSD, HO_CSD, TEN_CSD, TenTC, LoaiGiayTo1, ";

            // The document column depends on the exact trimmed, case-sensitive text of
            // DepartmentComboBox. Only these two literals pick So_QDTL or GiayPhepDKKD; any other
            // text, including empty, stores the number in So_CMND. The value list writes
            // NextTextBox in this slot either way.
            if (strLD == "Q§TL")
            {
                birthYear += " So_QDTL, ";
            }
            else if (strLD == "GPKD")
            {
                birthYear += " GiayPhepDKKD, ";
            }
            else
            {
                birthYear += " So_CMND, ";
            }
            birthYear += " Ngay_cap,Cap_Tai, ";
            // The column list has 19 entries and the value list below must supply them in the same
            // order. Adding or moving a column here means adding or moving its value at the same
            // place, or the values shift into the wrong columns.
            birthYear +=
                " Dia_danho, DIA_CHI, SoNha,  DienThoai, CHUHO, VoChong, GioiTinhDongSuDung, DN, Gioi_Tinh)";
            // Every text value has its single quotes doubled so it stays inside its SQL literal.
            // For example, O'Neil is written as 'O''Neil'.
            birthYear = birthYear + " Values('" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "',";
            if (CodeValueTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " '" + CodeValueTextBox.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                // With no type code entered, a new entry gets MA_DTSD '3', the same default
                // BuildUpdateBusinessQuery uses and that ResetFormFields puts in CodeComboBox.
                birthYear += " '3',";
            }
            // This is the Ma_CSD value, the key that the update statements later match on together
            // with Ma_Xa.
            birthYear = birthYear + " '" + emergencyPhoneTextBox.Text.Trim().Replace("'", "''") + "' ";
            // The organisation name fills HO_CSD and TenTC, while TEN_CSD stays null. An empty
            // name stores a single dot in both, so they are never null on insert.
            if (reportSubjectTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", '" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", null ";
                birthYear = birthYear + ", '" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", '.' ";
                birthYear += ", null ";
                birthYear += ", '.' ";
            }
            if (DepartmentComboBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", '" + DepartmentComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                birthYear += ", null ";
            }
            if (NextTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + NextTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionDoseTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionDoseTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionRouteComboBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionRouteComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionCountTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionCountTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionRouteTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionRouteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            if (prescriptionSignTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,'" + prescriptionSignTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ",null";
            }
            // These literal flags fill CHUHO, VoChong and GioiTinhDongSuDung in that order. The
            // final True fills Gioi_Tinh, so an organisation row is always inserted with these
            // fixed values.
            birthYear += " ,  False ";
            birthYear += " ,  True ";
            birthYear += " ,  False ";
            // Concatenating a bool writes True or False as text, and the statement relies on the
            // database reading that as a boolean literal. This value fills DN.
            birthYear = birthYear + " ,  " + prescriptionSignCheckBox.Checked;
            birthYear += " ,  True  )";
            return birthYear;
        }

        /// <summary>
        ///     Lenh Sua Chu Su dung Co Chu SD
        /// </summary>
        /// <returns></returns>
        private string BuildUpdateQuery()
        {
            // This builds the update for a person's entry. Each column is set from its field, or
            // to null (or a fixed default) when the field is blank after trimming, so clearing a
            // field clears the stored value.
            birthYear = " Update CHUSD Set ";

            // The checkbox states go in as the bare words True or False, which the database must
            // accept as boolean values.
            birthYear = birthYear + "  ChuHo = " + householdCheck.Checked;
            birthYear = birthYear + ", Gioi_Tinh =  " + maleCheck.Checked;
            birthYear = birthYear + ", VoChong = " + cardCheckBox.Checked;
            birthYear = birthYear + ", DongChuSuDung =  " + urgentCheckBox.Checked;
            birthYear = birthYear + ", GioiTinhDongSuDung = " + agreeCheckBox.Checked;
            birthYear = birthYear + ", DN = " + fastingCheckBox.Checked;

            if (surnameBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", HO_CSD = '" + surnameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HO_CSD = null ";
            }
            if (givenNameBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Ten_CSD = '" + givenNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Ten_CSD = null ";
            }
            if (CodeTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", So_CMND = '" + CodeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", So_CMND = null ";
            }
            if (zipTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Ngay_cap = '" + zipTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Ngay_cap = null ";
            }
            if (insuranceNoTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Cap_Tai = '" + insuranceNoTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Cap_Tai = null ";
            }
            if (emergencyTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Nam_Sinh = '" + emergencyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Nam_Sinh = null ";
            }

            if (miscOtherTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NamMat = '" + miscOtherTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NamMat = null ";
            }
            if (ItemTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", CMNDVC = '" + ItemTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CMNDVC = null ";
            }
            if (reportCommentTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NgayCapVC = '" + reportCommentTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayCapVC = null ";
            }
            if (reportSubtitleTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", CapTaiVC = '" + reportSubtitleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", CapTaiVC = null ";
            }
            if (jobTitleTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NamSinhVC = '" + jobTitleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NamSinhVC = null ";
            }
            if (reportRecipientTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",So_HoKhau = '" + reportRecipientTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", So_HoKhau = null ";
            }
            if (districtTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NgayCapHK = '" + districtTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgayCapHK = null ";
            }

            if (bloodTypeComboBox.Text != String.Empty)
            {
                birthYear = birthYear + ", Dia_DanhO = '" + bloodTypeComboBox.Text.Replace("'", "''") + "' ";
            }
            else
            {
                birthYear += ", Dia_DanhO = null ";
            }
            if (relativeTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Dia_Chi = '" + relativeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Dia_Chi = null ";
            }
            if (insuranceTextBox.Text.Trim() != String.Empty)
            {
                // The column name is bracketed because it contains parentheses and a slash. The
                // same spouse name is written to it and to HoTenVoChong, so both columns stay
                // equal after every update.
                birthYear = birthYear + ",  [HO_TEN(V/C)] = '" + insuranceTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear = birthYear + ",  HoTenVoChong = '" + insuranceTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", [HO_TEN(V/C)] = null ";
                birthYear += ", HoTenVoChong = null ";
            }
            if (weightTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  DiaChiVC = '" + weightTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DiaChiVC = null ";
            }
            if (miscResultTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  QuocTichVC = '" + miscResultTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", QuocTichVC = null ";
            }

            if (reportLayoutComboBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  LoaiGiayTo1 = '" + reportLayoutComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", LoaiGiayTo1 = null ";
            }

            if (reportFormatComboBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  LoaiGiayTo2 = '" + reportFormatComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", LoaiGiayTo2 = null ";
            }
            if (miscFlagTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NamMatVC = '" + miscFlagTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NamMatVC = null ";
            }
            if (refundStatusTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", DienThoai = '" + refundStatusTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienThoai = null ";
            }
            if (reportSubjectTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  TenTC = '" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", TenTC = null ";
            }
            if (relativeNameTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", SoNha = '" + relativeNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoNha = null ";
            }
            if (commentTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",QuocTich = '" + commentTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                // A blank nationality field stores the same literal that ResetFormFields puts back
                // into commentTextBox, so a reset form and a blank field save the same value.
                birthYear += ", QuocTich = 'ViÖt Nam' ";
            }
            if (cityTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", NgheNghiep = '" + cityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", NgheNghiep = null ";
            }
            if (TypeValueTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,Ma_DTSD = '" + TypeValueTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                // A blank type code saves the person entry as MA_DTSD '1'; the organisation paths
                // use '3'.
                birthYear += " ,Ma_DTSD ='1'";
            }

            // The test is on the visible Text, but the value stored is SelectedValue. A blank
            // combo saves '1', which matches the 1 ResetFormFields selects.
            if (prescriptionTypeComboBox.Text != "")
                birthYear += ", MSDanToc1 = '" + Convert.ToString(prescriptionTypeComboBox.SelectedValue).Replace("'", "''") + "'";
            else
                birthYear += ", MSDanToc1 = '1'";

            if (prescriptionFlagComboBox.Text != "")
                birthYear += ", MSDanToc2 = '" + Convert.ToString(prescriptionFlagComboBox.SelectedValue).Replace("'", "''") + "'";
            else
                birthYear += ", MSDanToc2 = '1'";

            // The update is limited to the row whose Ma_CSD is ownerCode within the current Ma_Xa.
            // The same code under another Ma_Xa is left untouched, and if no row matches, nothing
            // changes.
            birthYear = birthYear + "  Where Ma_CSD = '" + Convert.ToString(ownerCode).Replace("'", "''") + "' and Ma_Xa = '" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "'";
            return birthYear;
        }

        /// <summary>
        ///     Lenh Sua Chu Su dung Khong Chu SD
        /// </summary>
        /// <returns></returns>
        private string BuildUpdateBusinessQuery()
        {
            // This builds the update for an organisation entry. Only the columns named here
            // change; spouse, household and person flag columns keep their stored values.
            birthYear = " Update CHUSD Set ";
            birthYear = birthYear + " DN = " + prescriptionSignCheckBox.Checked;
            if (reportSubjectTextBox.Text.Trim() != String.Empty)
            {
                // The organisation name goes into both HO_CSD and TenTC, and Ten_CSD is always
                // cleared, matching how BuildInsertQuery stores an organisation.
                birthYear = birthYear + ", HO_CSD = '" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
                birthYear += ", Ten_CSD = null ";
                birthYear = birthYear + ", TenTC = '" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", HO_CSD = null ";
                birthYear += ", Ten_CSD = null ";
                birthYear += ", TenTC = null ";
            }
            // NextTextBox always goes into So_CMND. The block below may also copy it into one
            // type-specific column.
            if (NextTextBox.Text.Trim() != "")
            {
                birthYear = birthYear + ", So_CMND = '" + NextTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", So_CMND = null ";
            }
            String strLD = "";
            if (DepartmentComboBox.Text.Trim() != String.Empty)
            {
                strLD = DepartmentComboBox.Text.Trim();
            }
            // Only the two literal types write So_QDTL or GiayPhepDKKD. For any other type, both
            // columns keep whatever they held before, even when NextTextBox is blank.
            if (NextTextBox.Text.Trim() != String.Empty)
            {
                if (strLD == "Q§TL")
                {
                    birthYear = birthYear + ", So_QDTL = '" + NextTextBox.Text.Trim().Replace("'", "''") + "'";
                }
                else if (strLD == "GPKD")
                {
                    birthYear = birthYear + ", GiayPhepDKKD = '" + NextTextBox.Text.Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                if (strLD == "Q§TL")
                {
                    birthYear += ", So_QDTL =  null ";
                }
                else if (strLD == "GPKD")
                {
                    birthYear += ", GiayPhepDKKD =  null ";
                }
            }
            if (prescriptionDoseTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Ngay_cap = '" + prescriptionDoseTextBox.Text.Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Ngay_cap = null ";
            }
            if (prescriptionTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Cap_Tai = '" + prescriptionTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Cap_Tai = null ";
            }
            if (prescriptionRouteComboBox.Text != String.Empty)
            {
                birthYear = birthYear + ", Dia_DanhO = '" + prescriptionRouteComboBox.Text.Replace("'", "''") + "' ";
            }
            else
            {
                birthYear += ", Dia_DanhO = null ";
            }
            if (prescriptionCountTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", Dia_Chi = '" + prescriptionCountTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", Dia_Chi = null ";
            }
            if (DepartmentComboBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ",  LoaiGiayTo1 = '" + DepartmentComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", LoaiGiayTo1 = null ";
            }
            if (prescriptionSignTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", DienThoai = '" + prescriptionSignTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", DienThoai = null ";
            }
            if (prescriptionRouteTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + ", SoNha = '" + prescriptionRouteTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += ", SoNha = null ";
            }
            // A blank type code saves MA_DTSD '3', the same default as on insert.
            if (CodeValueTextBox.Text.Trim() != String.Empty)
            {
                birthYear = birthYear + " ,Ma_DTSD = '" + CodeValueTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear += " ,Ma_DTSD = '3'";
            }

            // Same row scope as BuildUpdateQuery: ownerCode within the current Ma_Xa.
            birthYear = birthYear + "  Where Ma_CSD = '" + Convert.ToString(ownerCode).Replace("'", "''") + "' and Ma_Xa = '" + Convert.ToString(GlobalDefining.strMaXa).Replace("'", "''") + "'";
            return birthYear;
        }

        /// <summary>
        ///     Xoa trang cac o nhap lieu ve gia tri mac dinh
        /// </summary>
        private void ResetFormFields()
        {
            // This restores every entry field to the defaults the save paths expect. The
            // connection is opened only to read the province name for Cap_Tai.
            Data.LandRecordQueries lib = new Data.LandRecordQueries();
            // The connection must be closed on entry, because opening an already open OleDb
            // connection throws. It is closed again at the end.
            processData.oConnect.Open();
            surnameBox.Text = null;
            givenNameBox.Text = null;
            summaryMiscLabel.Text = null;
            CodeTextBox.Text = null;
            emergencyTextBox.Text = null;
            miscOtherTextBox.Text = null;
            zipTextBox.Text = null;
            // Cap_Tai is preset to the province name read from the database instead of being
            // cleared, so a new entry starts with it filled in.
            insuranceNoTextBox.Text = lib.GetProvinceName(processData.oConnect);
            reportRecipientTextBox.Text = null;
            // This is the same nationality literal the update writes when the field is blank.
            commentTextBox.Text = "ViÖt Nam";
            miscResultTextBox.Text = null;
            relativeTextBox.Text = null;
            relativeNameTextBox.Text = null;
            insuranceTextBox.Text = null;
            jobTitleTextBox.Text = null;
            miscFlagTextBox.Text = null;
            ItemTextBox.Text = null;
            reportCommentTextBox.Text = null;
            reportSubtitleTextBox.Text = null;
            weightTextBox.Text = null;
            refundStatusTextBox.Text = null;
            cityTextBox.Text = null;


            // The defaults for a person entry: type '1', document kind CMND on both document
            // combos, and the household, gender, spouse and DN checkboxes ticked.
            TypeComboBox.SelectedValue = "1";
            reportLayoutComboBox.Text = "CMND";
            reportFormatComboBox.Text = "CMND";
            householdCheck.Checked = true;
            maleCheck.Checked = true;
            cardCheckBox.Checked = true;
            agreeCheckBox.Checked = false;
            fastingCheckBox.Checked = true;
            urgentCheckBox.Checked = false;
            reportSubjectTextBox.Text = null;
            // The organisation type code defaults to '3'. An empty DepartmentComboBox makes the
            // insert store the document number in So_CMND.
            CodeComboBox.SelectedValue = "3";
            DepartmentComboBox.Text = "";
            prescriptionDoseTextBox.Text = null;
            prescriptionTextBox.Text = null;
            prescriptionSignCheckBox.Checked = true;
            prescriptionSignTextBox.Text = null;
            NextTextBox.Text = null;
            prescriptionRouteTextBox.Text = null;
            prescriptionCountTextBox.Text = null;
            // These are set as the integer 1, while the update compares against the stored string
            // '1'. Both produce the same text once converted into the statement.
            prescriptionTypeComboBox.SelectedValue = 1;
            prescriptionFlagComboBox.SelectedValue = 1;
            processData.oConnect.Close();
        }

        #endregion
    }
}
