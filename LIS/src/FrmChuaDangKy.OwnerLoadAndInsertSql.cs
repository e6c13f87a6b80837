using System;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// ​Chưa đăng ký
    /// </summary>
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {

        private void LoadCitizenData(string ownerCode)
        {
            command = new OleDbCommand();
            processData.oConnect.Open();
            try
            {

            query = "Select * From CHUSD Where Ma_CSD = ?  and Ma_Xa = ? ";
            command = new OleDbCommand(query, processData.oConnect);
            command.Parameters.AddWithValue("?", ownerCode);
            command.Parameters.AddWithValue("?", GlobalDefining.strMaXa);

            reader = command.ExecuteReader();
            if (reader.Read())
            {
                patientName = reader["MA_DTSD"].ToString();

                if (patientName != "1")
                {
                    TabPage tp = MainTabControl.TabPages[1];
                    MainTabControl.SelectedTab = tp;
                    if (reportSubjectTextBox.Text != string.Empty)
                    {
                        summaryMiscLabel.Text = reportSubjectTextBox.Text;
                    }
                }
                else
                {
                    TabPage tp = MainTabControl.TabPages[0];
                    MainTabControl.SelectedTab = tp;
                }
                LandRecordQueries obj = new LandRecordQueries();

                if (patientName == "1")
                {
                    surnameBox.Text = reader["Ho_CSD"].ToString();
                    givenNameBox.Text = reader["Ten_CSD"].ToString();
                    summaryMiscLabel.Text = surnameBox.Text + " " + givenNameBox.Text;
                    CodeTextBox.Text = reader["SO_CMND"].ToString();
                    emergencyTextBox.Text = reader["NAM_SINH"].ToString();
                    miscOtherTextBox.Text = reader["NamMat"].ToString();
                    zipTextBox.Text = reader["NGAY_CAP"].ToString();
                    insuranceNoTextBox.Text = reader["CAP_TAI"].ToString();
                    commentTextBox.Text = reader["QuocTich"].ToString();
                    reportRecipientTextBox.Text = reader["SO_HOKHAU"].ToString();
                    districtTextBox.Text = reader["NgayCapHK"].ToString();
                    relativeTextBox.Text = reader["DIA_CHI"].ToString();
                    relativeNameTextBox.Text = reader["SoNha"].ToString();
                    insuranceTextBox.Text = reader["HO_TEN(V/C)"].ToString();
                    jobTitleTextBox.Text = reader["NamSinhVC"].ToString();
                    miscFlagTextBox.Text = reader["NamMatVC"].ToString();
                    ItemTextBox.Text = reader["CMNDVC"].ToString();
                    reportCommentTextBox.Text = reader["NgayCapVC"].ToString();
                    reportSubtitleTextBox.Text = reader["CapTaiVC"].ToString();
                    miscResultTextBox.Text = reader["QuocTichVC"].ToString();
                    cityTextBox.Text = reader["NgheNghiep"].ToString();
                    refundStatusTextBox.Text = reader["DienThoai"].ToString();

                    reportLayoutComboBox.Text = reader["LoaiGiayTo1"].ToString();
                    reportFormatComboBox.Text = reader["LoaiGiayTo2"].ToString();
                    TypeComboBox.SelectedValue = reader["MA_DTSD"].ToString();
                    householdCheck.Checked = System.Convert.ToBoolean(reader["CHUHO"].ToString());
                    maleCheck.Checked = System.Convert.ToBoolean(reader["Gioi_Tinh"].ToString());
                    cardCheckBox.Checked = System.Convert.ToBoolean(reader["VoChong"].ToString());
                    agreeCheckBox.Checked = System.Convert.ToBoolean(reader["GioiTinhDongSuDung"].ToString());
                    fastingCheckBox.Checked = System.Convert.ToBoolean(reader["DN"].ToString());
                    urgentCheckBox.Checked = System.Convert.ToBoolean(reader["DongChuSuDung"].ToString());
                    patientName = reader["MA_DTSD"].ToString();
                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        heightTextBox.Text = obj.GetPlaceNameId(processData.oConnect, reader["Dia_danho"].ToString());
                        bloodTypeComboBox.SelectedValue = heightTextBox.Text;
                        bloodTypeComboBox.Text = reader["Dia_danho"].ToString();
                        if (bloodTypeComboBox.Text.Trim() == "x©m canh" || bloodTypeComboBox.Text.Trim() == "X©m canh" || bloodTypeComboBox.Text.Trim() == "X©m Canh") { if (reader["DIA_CHI"].ToString() != "") relativeTextBox.Text = reader["DIA_CHI"].ToString(); }
                    }
                    else
                    {
                        heightTextBox.Text = string.Empty;
                        bloodTypeComboBox.Text = string.Empty;
                    }
                    weightTextBox.Text = reader["DiaChiVC"].ToString();
                    if (reader["MSDanToc1"].ToString() != string.Empty)
                    {
                        prescriptionTypeComboBox.SelectedValue = reader["MSDanToc1"].ToString();
                    }
                    if (reader["MSDanToc2"].ToString() != string.Empty)
                    {
                        prescriptionFlagComboBox.SelectedValue = reader["MSDanToc2"].ToString();
                    }

                }
                else
                {
                    if (reader["TenTC"].ToString().Trim() == "")
                    {
                        reportSubjectTextBox.Text = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                    }
                    else
                    {
                        reportSubjectTextBox.Text = reader["TenTC"].ToString();
                    }
                    summaryMiscLabel.Text = reportSubjectTextBox.Text;
                    if (reader["SO_CMND"].ToString() != "")
                    {
                        NextTextBox.Text = reader["SO_CMND"].ToString();
                    }

                    string strLoaiGiayTo1 = reader["LoaiGiayTo1"].ToString().Trim();
                    if (!strLoaiGiayTo1.Equals("CMND") && !strLoaiGiayTo1.Equals("CCCD") && !strLoaiGiayTo1.Equals("CMQ§") && !strLoaiGiayTo1.Equals("GKS") && !strLoaiGiayTo1.Equals("Hé chiÕu"))
                    {
                        DepartmentComboBox.Text = reader["LoaiGiayTo1"].ToString().Trim();
                        if (strLoaiGiayTo1 == "Q§TL")
                        {
                            if (reader["So_QDTL"].ToString() != "")
                            {
                                NextTextBox.Text = reader["So_QDTL"].ToString();
                            }
                            else
                            {
                                NextTextBox.Text = "";
                            }
                        }
                        else if (strLoaiGiayTo1 == "GPKD")
                        {
                            if (reader["GiayPhepDKKD"].ToString() != "")
                            {
                                NextTextBox.Text = reader["GiayPhepDKKD"].ToString();
                            }
                            else
                            {
                                NextTextBox.Text = "";
                            }
                        }
                    }
                    else
                    {
                        DepartmentComboBox.Text = "";
                        NextTextBox.Text = "";
                    }


                    if (reader["NGAY_CAP"].ToString() != "")
                    {
                        prescriptionDoseTextBox.Text = reader["NGAY_CAP"].ToString();
                    }
                    else
                    {
                        if (reader["NGAY_QD"].ToString() != "")
                        {
                            prescriptionDoseTextBox.Text = reader["NGAY_QD"].ToString();
                        }
                        else
                        {
                            if (reader["NgayCapDKKD"].ToString() != "")
                            {
                                prescriptionDoseTextBox.Text = reader["NgayCapDKKD"].ToString();
                            }
                            else
                            {
                                prescriptionDoseTextBox.Text = "";
                            }
                        }
                    }


                    if (reader["CAP_TAI"].ToString() != "")
                    {
                        prescriptionTextBox.Text = reader["CAP_TAI"].ToString();
                    }
                    else
                    {
                        if (reader["CoQuanQDTL"].ToString() != "")
                        {
                            prescriptionTextBox.Text = reader["CoQuanQDTL"].ToString();
                        }
                        else
                        {
                            prescriptionTextBox.Text = "";
                        }
                    }
                    prescriptionSignTextBox.Text = reader["DienThoai"].ToString();
                    CodeValueTextBox.Text = reader["MA_DTSD"].ToString();
                    CodeComboBox.SelectedValue = reader["MA_DTSD"].ToString();

                    if (reader["Dia_danho"].ToString() != string.Empty)
                    {
                        prescriptionRemarkTextBox.Text = obj.GetPlaceNameId(processData.oConnect, reader["Dia_danho"].ToString());
                        prescriptionRouteComboBox.SelectedValue = prescriptionRemarkTextBox.Text;
                        prescriptionRouteComboBox.Text = reader["Dia_danho"].ToString();
                        if (prescriptionRouteComboBox.Text.Trim() == "x©m canh" || prescriptionRouteComboBox.Text.Trim() == "X©m canh" || prescriptionRouteComboBox.Text.Trim() == "X©m Canh") { if (reader["DIA_CHI"].ToString() != "") prescriptionCountTextBox.Text = reader["DIA_CHI"].ToString(); }
                    }
                    else
                    {
                        prescriptionRemarkTextBox.Text = string.Empty;
                        prescriptionRouteComboBox.Text = string.Empty;
                    }
                    prescriptionSignCheckBox.Checked = System.Convert.ToBoolean(reader["DN"].ToString());
                    prescriptionRouteTextBox.Text = reader["SoNha"].ToString();
                }

                summaryExtraLabel.Text = null;
                mapNumber = null;
                parcelNumber = null;
                xpButtonCancel.Enabled = false;
                ConfirmButton.Enabled = true;
                xpButtonFind.Enabled = true;
                xpButtonOk.Enabled = true;
                LoadParcels();
                if (GlobalDefining.bTinh)
                    ConfirmButton.Enabled = true;
                else
                    ConfirmButton.Enabled = GlobalDefining.VISA;
            }
            }
            finally
            {
                if (command != null) command.Dispose();
                if (reader != null) reader.Close();
                processData.oConnect.Close();
            }
        }
        private string BuildInsertSql(bool b)
        {
            birthYear = " INSERT INTO CHUSD ( Ma_Xa, MA_DTSD,Ma_CSD, HO_CSD, TEN_CSD, LoaiGiayTo1, So_CMND,Ngay_cap,Cap_Tai,Nam_Sinh,So_HoKhau,NgayCapHK,Dia_danho,DIA_CHI,";
            birthYear += "  [HO_TEN(V/C)],DiaChiVC, NamSinhVC, LoaiGiayTo2, CMNDVC,NgayCapVC, CapTaiVC,SoNha, TenTC,  ";
            birthYear += "  DongChuSuDung,QuocTich, NgheNghiep, QuocTichVC, NamMat, NamMatVC, DienThoai, CHUHO, VoChong, GioiTinhDongSuDung,DN, MSDanToc1, MSDanToc2,Gioi_Tinh)";
            birthYear = birthYear + " Values('" + GlobalDefining.strMaXa.Replace("'", "''") + "',";
            if (TypeValueTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " '" + TypeValueTextBox.Text.Trim().Replace("'", "''") + "', ";
            }
            else
            {
                birthYear = birthYear + " '1'," + ""; // Thu tuc khac thi ma doi tuong = 1
            }
            birthYear = birthYear + " '" + emergencyPhoneTextBox.Text.Trim().Replace("'", "''") + "' ";

            if (surnameBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + ", '" + surnameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ", '.' ";
            }
            if (givenNameBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + ", '" + givenNameBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ", '.' ";
            }

            if (reportLayoutComboBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + ", '" + reportLayoutComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                birthYear = birthYear + ", 'CMND' ";
            }

            if (CodeTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + CodeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (zipTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + zipTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (insuranceNoTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + insuranceNoTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }

            if (emergencyTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + emergencyTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }

            if (reportRecipientTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + reportRecipientTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (districtTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + districtTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (bloodTypeComboBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + bloodTypeComboBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }

            if (relativeTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + relativeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }

            if (insuranceTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + insuranceTextBox.Text.Trim().Replace("'","''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (weightTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + weightTextBox.Text.Trim().Replace("'","''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (jobTitleTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + jobTitleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }


            if (reportFormatComboBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + ", '" + reportFormatComboBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                birthYear = birthYear + ", 'CMND' ";
            }
            if (ItemTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + ItemTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (reportCommentTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + reportCommentTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (reportSubtitleTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + reportSubtitleTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (relativeNameTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + relativeNameTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (reportSubjectTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + reportSubjectTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }

            if (urgentCheckBox.Checked)
            {
                birthYear = birthYear + " , 1 ";
            }
            else
            {
                birthYear = birthYear + ", 0 ";
            }
            if (commentTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + commentTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",'ViÖt Nam' ";
            }
            if (cityTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + cityTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (miscResultTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + miscResultTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (miscOtherTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + miscOtherTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (miscFlagTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + miscFlagTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (refundStatusTextBox.Text.Trim() != string.Empty)
            {
                birthYear = birthYear + " ,'" + refundStatusTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                birthYear = birthYear + ",null";
            }
            if (b)
            {
                birthYear = birthYear + " ,  " + householdCheck.Checked.ToString();
            }
            else
            {
                birthYear = birthYear + " ,  " + (!householdCheck.Checked).ToString();
            }
            birthYear = birthYear + " ,  " + cardCheckBox.Checked.ToString();
            birthYear = birthYear + " ,  " + agreeCheckBox.Checked.ToString();
            birthYear = birthYear + " ,  " + fastingCheckBox.Checked.ToString();


            if (prescriptionTypeComboBox.Text != "")
            {
                birthYear = birthYear + ", " + prescriptionTypeComboBox.SelectedValue + " ";
            }
            else
            {
                birthYear = birthYear + ", 1 ";
            }
            if (prescriptionFlagComboBox.Text != "")
            {
                birthYear = birthYear + ", " + prescriptionFlagComboBox.SelectedValue + " ";
            }
            else
            {
                birthYear = birthYear + ", 1 ";
            }

            birthYear = birthYear + " ,  " + maleCheck.Checked.ToString() + ")";
            return birthYear;
        }
    }
}
