/*
 * Builds the text of one SQL INSERT into CHUSD from the form's current field values. One variant
 * is for an individual owner with spouse details and the other is for an organization. Each method
 * resets the form's sqlQuery field, appends a fixed column list and then a VALUES list in the same
 * positional order, and returns that string without executing it. Text fields are trimmed, have
 * every single quote doubled and are wrapped in quotes, while blank fields become null or a fixed
 * default. Columns and values are matched only by position, so adding or moving a column means
 * editing both lists at the same index.
 */
using System;
using System.Windows.Forms;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Returns an individual-owner INSERT with 38 columns and 38 values. bGanKhongPhan only
        /// decides how the household-head checkbox maps to CHUHO. The result also stays in
        /// sqlQuery, overwriting whatever was there.
        /// </summary>
        private string BuildOwnerInsertSql(bool bGanKhongPhan)
        {
            // Plain assignment rather than +=, so any earlier text in sqlQuery is discarded before
            // the new statement is built.
            sqlQuery = " INSERT INTO CHUSD ( ";
            sqlQuery += " Ma_Xa, MA_DTSD,Ma_CSD, HO_CSD, TEN_CSD, ";
            sqlQuery += " LoaiGiayTo1, So_CMND,Ngay_cap,Cap_Tai,Nam_Sinh,So_HoKhau,NgayCapHK,Dia_danho,DIA_CHI,";
            sqlQuery += "  [HO_TEN(V/C)],HoTenVoChong,DiaChiVC, NamSinhVC, LoaiGiayTo2, CMNDVC,NgayCapVC, CapTaiVC,SoNha, TenTC,  ";
            sqlQuery += "  DongChuSuDung,QuocTich, NgheNghiep, QuocTichVC, NamMat, NamMatVC, DienThoai, CHUHO, VoChong, GioiTinhDongSuDung,DN, MSDanToc1, MSDanToc2, Gioi_Tinh)";
            // The commune code comes from the shared GlobalDefining.strMaXa and is quoted as it
            // is, without the quote doubling applied to form fields.
            sqlQuery = sqlQuery + " Values('" + Components.GlobalDefining.strMaXa + "',";
            // A code left blank or holding only spaces falls back to '1'. A typed value such as
            // A'B  becomes 'A''B', which keeps the quote inside the string literal.
            if (this.txtKindCode.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " '" + this.txtKindCode.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                sqlQuery += " '1',";
            }

            // The owner code has no fallback, so a blank box is written as the empty quoted string
            // ''.
            sqlQuery = sqlQuery + " '" + this.txtOwnerCode.Text.Trim().Replace("'", "''") + "' ";
            // Blank family or given names are written as '.' rather than null, so these two
            // columns always receive non-null text.
            if (this.familyNameBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.familyNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", '.' ";
            }
            if (this.givenNameBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.givenNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", '.' ";
            }
            // The identity document type defaults to the literal 'CMND' when nothing is chosen.
            // The spouse's document type further down uses the same default.
            if (this.cboIdType1.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.cboIdType1.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlQuery += ", 'CMND' ";
            }
            // From here on most fields follow one pattern: trimmed text in quotes when present,
            // and SQL null when blank. Dates and years are passed through as typed text and are
            // not parsed here.
            if (this.txtIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtIdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtIdIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtIdIssueDate.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtIdIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtIdIssuePlace.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtBirthYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtHouseholdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtHouseholdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtHouseholdIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtHouseholdIssueDate.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.cboLocation.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cboLocation.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtAddress.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtAddress.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // The spouse name is written twice, first into [HO_TEN(V/C)] and then into
            // HoTenVoChong, so both columns hold the same value.
            if (this.txtSpouseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseAddress.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseAddress.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseBirthYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseBirthYear.Text.Trim().Replace("'", "''") + "'";
            } 
            else
            {
                sqlQuery += ",null";
            }
            // The second document type sits between the spouse's birth year and the spouse's ID
            // number so that it lines up with LoaiGiayTo2 in the column list.
            if (this.cboIdType2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.cboIdType2.Text.Trim().Replace("'", "''") + "' ";
            } 
            else
            {
                sqlQuery += ", 'CMND' ";
            }
            if (this.txtSpouseIdNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseIdNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseIssueDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseIssueDate.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseIssuePlace.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseIssuePlace.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtHouseNumber2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtHouseNumber2.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtEnterpriseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // DongChuSuDung is written as the numeric literal 1 or 0. The later flags are written
            // as True or False instead.
            if (this.chkIsLandOwner.Checked)
            {
                sqlQuery += " , 1 ";
            }
            else
            {
                sqlQuery += ", 0 ";
            }
            // A blank nationality is replaced by a fixed default literal instead of null. The
            // spouse's nationality just below has no default.
            if (this.txtNationality.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtNationality.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",'ViÖt Nam' ";
            }
            if (this.txtOccupation.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtOccupation.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }

            if (this.txtSpouseNationality.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseNationality.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtDeathYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtDeathYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSpouseDeathYear.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSpouseDeathYear.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtPhone.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtPhone.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // CHUHO gets the household-head checkbox state when bGanKhongPhan is true and its
            // inverse when false. For example, a ticked box with bGanKhongPhan false stores False.
            if (bGanKhongPhan)
            {
                sqlQuery = sqlQuery + " ,  " + chkIsHouseholdHead.Checked.ToString();
            }
            else
            {
                sqlQuery = sqlQuery + " ,  " + (!chkIsHouseholdHead.Checked).ToString();
            }

            // bool.ToString() yields the unquoted words True or False, so the SQL dialect that
            // runs this statement must accept them as boolean literals.
            sqlQuery = sqlQuery + " ,  " + this.chkIsMarried.Checked.ToString();
            sqlQuery = sqlQuery + " ,  " + this.chkCoOwnerIsFemale.Checked.ToString();
            sqlQuery = sqlQuery + " ,  " + this.chkIsEnterprise.Checked.ToString();

            // The test is on the displayed Text, but the value written is SelectedValue, unquoted
            // as a number. An empty Text writes ethnicity code 1, and the second box below works
            // the same way.
            if (this.cboEthnicity1.Text != "")
            {
                sqlQuery += ", " + this.cboEthnicity1.SelectedValue + " ";
            }
            else
            {
                sqlQuery += ", 1 ";
            }
            if (this.cboEthnicity2.Text != "")
            {
                sqlQuery += ", " + this.cboEthnicity2.SelectedValue + " ";
            }
            else
            {
                sqlQuery += ", 1 ";
            }

            // Gioi_Tinh is the last column, and the closing parenthesis ends the VALUES list.
            sqlQuery = sqlQuery + " ,  " + this.maleCheckBox.Checked.ToString() + ")";

            // The method only builds text and runs nothing. A value count that no longer matches
            // the column list shows up only when the statement is executed.
            return sqlQuery;
        }

        /// <summary>
        /// Returns a 19-column INSERT for an organization owner. The organization name goes into
        /// both HO_CSD and TenTC, TEN_CSD is null, and the household flags are fixed constants.
        /// </summary>
        private string BuildOrganizationInsertSql(bool bGanKhongPhan)
        {
            // sMaTC holds the trimmed document type and selects which column receives the document
            // number. It stays empty when no type is chosen.
            string sMaTC = "";

            if (cboEnterpriseIdType.Text.Trim() != string.Empty)
            {
                sMaTC = cboEnterpriseIdType.Text.Trim();
            }

            // The column list is assembled in pieces because its eighth column depends on the
            // document type. The values below follow that same order.
            sqlQuery = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD, Ma_CSD, HO_CSD, TEN_CSD, TenTC, LoaiGiayTo1, ";
            // The match is exact and case-sensitive against two literal codes. Any other value,
            // including empty, sends the number to So_CMND. For example, a type of GPKD writes
            // txtDecisionNo into GiayPhepDKKD.
            if (sMaTC == "Q§TL")
            {
                sqlQuery += " So_QDTL, ";
            }
            else if (sMaTC == "GPKD")
            {
                sqlQuery += " GiayPhepDKKD, ";
            }
            else
            {
                sqlQuery += " So_CMND, ";
            }

            sqlQuery += " Ngay_cap,Cap_Tai, ";

            sqlQuery += " Dia_danho, DIA_CHI, SoNha,  DienThoai, CHUHO, VoChong, GioiTinhDongSuDung, DN, Gioi_Tinh)";
            // The commune code again comes from the shared global, the same as for individual
            // owners.
            sqlQuery = sqlQuery + " Values('" + Components.GlobalDefining.strMaXa + "',";
            // A blank land-use code defaults to '3' here, not the '1' used for individuals.
            if (this.txtLandUseCode2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " '" + this.txtLandUseCode2.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                sqlQuery += " '3',";
            }

            sqlQuery = sqlQuery + " '" + this.txtOwnerCode.Text.Trim().Replace("'", "''") + "' ";
            // HO_CSD and TenTC both take the organization name, with null for TEN_CSD between
            // them. A blank name writes '.' into both name columns.
            if (this.txtEnterpriseName.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
                sqlQuery += ", null ";
                sqlQuery = sqlQuery + ", '" + this.txtEnterpriseName.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", '.' ";
                sqlQuery += ", null ";
                sqlQuery += ", '.' ";
            }
            // Unlike the individual variant, a blank organization document type is stored as null
            // rather than 'CMND'. The same trimmed text chose the column earlier, so the type
            // written and the column used always agree.
            if (this.cboEnterpriseIdType.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.cboEnterpriseIdType.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // This value lands in whichever column the sMaTC check chose. The date and issuer
            // after it fill Ngay_cap and Cap_Tai.
            if (this.txtDecisionNo.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtDecisionNo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtDocumentDate.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtDocumentDate.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtDecisionIssuer.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtDecisionIssuer.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // Location, address, house number and phone fill Dia_danho, DIA_CHI, SoNha and
            // DienThoai in that order, each becoming null when blank.
            if (this.cboLocation2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cboLocation2.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtAddress2.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtAddress2.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtEnterpriseHouseNumber.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtEnterpriseHouseNumber.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtEnterprisePhone.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtEnterprisePhone.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }

            // Fixed flags for CHUHO, VoChong and GioiTinhDongSuDung, in that order, that no
            // checkbox affects. Only DN, just after them, comes from chkIsEnterprise2.
            sqlQuery += " ,  False ";
            sqlQuery += " ,  True ";
            sqlQuery += " ,  False ";
            sqlQuery = sqlQuery + " ,  " + this.chkIsEnterprise2.Checked.ToString();

            //Sex
            sqlQuery += " ,  True  )";

            // As with the individual variant, the returned string is also the new content of
            // sqlQuery.
            return sqlQuery;
        }

    }
}
