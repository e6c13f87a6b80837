/*
 * Lists, searches and edits land-use owners from the CHUSD table for the commune in
 * GlobalDefining.strMaXa, and wires the form's buttons to those actions. Search handlers build SQL
 * filter fragments that begin with " and ". They pass them to FillOwnerList or LoadOwnerList.
 * LoadOwnerList runs the query through dataProcessor, fills recordList, picks one owner into the
 * shared selectedOwner field and loads its record. Update, add, copy and delete build statements
 * for dataProcessor.DoSQL and then reload the list. The shared tabState field picks the
 * individual-owner branch (1) or the organisation branch (any other value) in validation and SQL
 * building.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Data;
	
using LIS.Components;

namespace LIS
{
	public partial class FrmDangKy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds one of two queries. With strConditionTD empty it reads CHUSD alone. Otherwise it
		/// joins ThuaDat so parcel conditions can filter owners. Both condition strings are
		/// appended after the WHERE clause as they are, so each must be empty or start with " and
		/// ".
		/// </summary>
		private void LoadOwnerList(string strConditionRM, string strConditionTD, string strMalChuSuDung, string tmpstrDoiTuongSD)
		{
			if (strConditionTD == "")
			{
				sqlQuery2 = "Select Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD Where DN = -1  and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";

				// A non-empty strConditionRM replaces the owner-type filter, so tmpstrDoiTuongSD
				// is ignored in that case.
				if (strConditionRM != "")
					sqlQuery2 += strConditionRM;
				else
				{
					// "ToChuc" keeps every Ma_DTSD except '1', and "All" adds no filter. Any other
					// value is used as the code itself. For example, "4" appends " and Ma_DTSD =
					// '4'".
					if (tmpstrDoiTuongSD != "ToChuc")
					{
						if (tmpstrDoiTuongSD != "All")
							sqlQuery2 = sqlQuery2 + " and Ma_DTSD = '" + tmpstrDoiTuongSD + "'";
					}
					else
						sqlQuery2 += " and Ma_DTSD <> '1' ";
				}
				sqlQuery2 += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";
			}
			else
			{
				// The join yields one row per parcel, so an owner with three matching parcels
				// would appear three times without the GROUP BY below.
				sqlQuery2 = "Select a.Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD a, ThuaDat b Where DN= -1  and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
				sqlQuery2 += " and a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";

				sqlQuery2 += strConditionTD;
				// The sort columns are repeated in the GROUP BY so the grouped query can still use
				// them in ORDER BY.
				sqlQuery2 += " group by a.Ma_CSD, Ho_CSD , Ten_CSD ";
				sqlQuery2 += " ,codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89 , Ho_CSD";
				sqlQuery2 += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";
			}
			// ConnectDB fills dataProcessor.oDataSet, and the rows are read from its first table.
			dataProcessor.ConnectDB(sqlQuery2);
			//Nap du lieu cho ListView
			recordList.Items.Clear();
			ListViewLoader ojbfunc = new ListViewLoader();
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				ojbfunc.FillListView(recordList, dataProcessor.oDataSet.Tables[0]);
				
				if (recordList.Items.Count > 0)
				{
					// An empty code selects the first row. Otherwise the matching row is selected,
					// and selectedOwner takes the given code whether or not a row matched.
					if (strMalChuSuDung == string.Empty)
					{
						recordList.Items[0].Selected = true;
						// SelectedIndices[0] reads back the row selected on the line above, which
						// is row 0.
						selectedOwner = recordList.Items[recordList.SelectedIndices[0]].Text;
					}
					else
					{
						ojbfunc.SelectItemByText(recordList, strMalChuSuDung);
						selectedOwner = strMalChuSuDung;
					}
					txtOwnerCode.Text = selectedOwner;
					// Loads the chosen owner's details into the form, so the text box, the list
					// selection and the record stay in step.
					LoadOwnerRecord(selectedOwner);
				}
				else
				{
					// The not-found message appears only for parcel-based searches, where an empty
					// result means no owner holds that parcel.
					if (strConditionTD != string.Empty)
					{
						DialogResult ret = MessageBox.Show("Không tìm thấy chủ sử dụng thửa đất này!", GlobalDefining.messCaption);
					}
				}
			}
		}

		/// <summary>
		/// Lists every owner of the commune with no filter and selects strChuSuDung, or the first
		/// row when it is empty, then loads that owner's record.
		/// </summary>
		public void loadDataPara(string strChuSuDung)
		{
			sqlQuery2 = "Select Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD Where DN= -1  and Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
			sqlQuery2 += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD ";

			dataProcessor.ConnectDB(sqlQuery2);
			//Nap du lieu cho ListView
			recordList.Items.Clear();
			ListViewLoader ojbfunc = new ListViewLoader();
			ojbfunc.FillListView(recordList, dataProcessor.oDataSet.Tables[0]);
			
			if (recordList.Items.Count > 0)
			{
				if (strChuSuDung == string.Empty)
				{
					recordList.Items[0].Selected = true;
					selectedOwner = recordList.Items[recordList.SelectedIndices[0]].Text;
				}
				else
				{
					ojbfunc.SelectItemByText(recordList,strChuSuDung);
					selectedOwner = strChuSuDung;
				}
				txtOwnerCode.Text = selectedOwner;
				LoadOwnerRecord(selectedOwner);
			}
		}

		/// <summary>
		/// Both personal ID-type combos get the same five entries. The enterprise combo starts with
		/// an empty entry so no document type can also be shown.
		/// </summary>
		private void LoadDocumentTypes()
		{
			cboIdType1.Items.Add("CMND");
			cboIdType1.Items.Add("CCCD");
			cboIdType1.Items.Add("CMQ§");
			cboIdType1.Items.Add("GKS");
			cboIdType1.Items.Add("Hé chiÕu");

			cboIdType2.Items.Add("CMND");
			cboIdType2.Items.Add("CCCD");
			cboIdType2.Items.Add("CMQ§");
			cboIdType2.Items.Add("GKS");
			cboIdType2.Items.Add("Hé chiÕu");

			cboEnterpriseIdType.Items.Add("");
			cboEnterpriseIdType.Items.Add("Q§TL");
			cboEnterpriseIdType.Items.Add("GPKD");
			cboEnterpriseIdType.Items.Add("GP§T");
			
		}
		private void LoadCertificateIssuers()
		{
			certificateIssuerCombo.Items.Add("CH");
			certificateIssuerCombo.Items.Add("CS");
			certificateIssuerCombo.Items.Add("CT");

		}
		/// <summary>
		/// Them cac ListItem cho Combox Loai Bien dong
		/// </summary>
		private void LoadRegistrationTypes()
		{
			// Each ListItem pairs an ID string ("0" to "3") with display text. The ValueMember and
			// DisplayMember settings below bind the combo to those two properties.
			LIS.Components.ListItem item1 = new LIS.Components.ListItem("0", "CÊp míi");
			LIS.Components.ListItem item2 = new LIS.Components.ListItem("1", "CÊp ®æi");
			LIS.Components.ListItem item3 = new LIS.Components.ListItem("2", "BiÕn ®éng");
			LIS.Components.ListItem item4 = new LIS.Components.ListItem("3", "CÊp míi BiÕn ®éng");

			cmbRegistrationType.Items.Add(item1);
			cmbRegistrationType.Items.Add(item2);
			cmbRegistrationType.Items.Add(item3);
			cmbRegistrationType.Items.Add(item4);

			cmbRegistrationType.ValueMember = "ID";
			cmbRegistrationType.DisplayMember = "Name";
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside one quoted SQL literal; for example,
		/// O'Neil becomes O''Neil. A null value gives an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
				return string.Empty;
			return value.Replace("'", "''");
		}


		/// <summary>
		/// A one-character button text becomes a given-name prefix filter limited to Ma_DTSD '1'.
		/// For example, "H" gives " and Trim(Ten_CSD) Like 'H%' and Ma_DTSD = '1' ". A longer
		/// button text instead filters by the hamlet chosen in hamletComboBox, unless the combo
		/// shows the fixed text compared here, which adds no filter.
		/// </summary>
		private void OnLetterSearchClick(object sender, System.EventArgs e)
		{
			// The form is cleared before the list reloads and selects a new owner.
			ResetForm();
			Button btnTen = (Button)sender;
			sqlQuery = btnTen.Text;
			if (sqlQuery.Length > 1)
			{
				sqlQuery = "";
				if (hamletComboBox.Text != "- TÊt c¶ th«n(Êp, khu phè) -")
					sqlQuery = " and  Dia_DanhO = '" + EscapeSql(hamletComboBox.Text) + "' ";
			}
			else
			{
				sqlQuery = "  and Trim(Ten_CSD) Like '" + EscapeSql(sqlQuery) + "%' and Ma_DTSD = '1' ";
			}

			FillOwnerList(sqlQuery, "", "");
		}

		private void OnOwnerTypeFilterClick(object sender, System.EventArgs e)
		{
			ResetForm();
			Button btnDoiTuong = (Button)sender;
			sqlQuery = btnDoiTuong.Text.Trim();
			string tmpstrDoiTuongSD = "";
			string strDoiTuongSD = sqlQuery;

			// Maps the button caption to an owner-type code. For example, "TKT" gives "2", and
			// LoadOwnerList then adds " and Ma_DTSD = '2'". Any caption not listed falls to
			// "ToChuc", which lists every type except '1'.
			switch (strDoiTuongSD)
			{

				case "TSN":
					tmpstrDoiTuongSD = "4";
					break;

				case "TCN":
					tmpstrDoiTuongSD = "3";
					break;

				case "TKT":
					tmpstrDoiTuongSD = "2";
					break;

				case "TKH":
					tmpstrDoiTuongSD = "5";
					break;

				case "UBQ":
					tmpstrDoiTuongSD = "10";
					break;

				case "TKQ":
					tmpstrDoiTuongSD = "12";
					break;

				case "CDS":
					tmpstrDoiTuongSD = "9";
					break;

				case "Tất cả chủ":
					tmpstrDoiTuongSD = "All";
					break;

				default:
					tmpstrDoiTuongSD = "ToChuc";
					break;
			}
			// Calls LoadOwnerList directly with empty conditions, because a non-empty
			// strConditionRM would override the owner-type filter.
			LoadOwnerList("", "", "", tmpstrDoiTuongSD);
		}
		/// <summary>
		/// tìm kiếm theo các tiêu chí nhập vào
		/// </summary>
		private void OnAdvancedSearchClick(object sender, System.EventArgs e)
		{
			// Owner-name conditions go into sqlQuery and parcel conditions into tmpstrConDi, and
			// the two are passed separately to FillOwnerList.
			sqlQuery = "";
			string tmpstrConDi = "";
			// At least one of the seven fields must be filled. Otherwise only a message appears
			// and the form is not reset.
			if (txtHo.Text.Trim() == string.Empty && txtTen.Text.Trim() == string.Empty && txtTo.Text.Trim() == string.Empty && txtThua.Text.Trim() == string.Empty && txtToCu.Text.Trim() == string.Empty && txtThuaCu.Text.Trim() == string.Empty && txtSoPhatHanhGCN.Text.Trim() == string.Empty)
			{
				DialogResult ret = MessageBox.Show("Vui lòng nhập thông tin tìm kiếm!", GlobalDefining.messCaption);
			}
			else
			{
				
					ResetForm();
					if (txtHo.Text.Trim() != string.Empty)
						sqlQuery = sqlQuery + " and  trim(Ho_CSD) Like '" + EscapeSql(txtHo.Text.Trim()) + "%' ";
					if (txtTen.Text.Trim() != string.Empty)
						sqlQuery = sqlQuery + " and  trim(Ten_CSD) Like '" + EscapeSql(txtTen.Text.Trim()) + "%' ";
					if (txtTo.Text.Trim() != string.Empty)
						tmpstrConDi = tmpstrConDi + " and  SH_BD = " + SqlNumber(txtTo.Text.Trim()) + " ";
					if (txtThua.Text.Trim() != string.Empty)
						tmpstrConDi = tmpstrConDi + " and  Ma_Thua = " + SqlNumber(txtThua.Text.Trim()) + " ";
					if (txtToCu.Text.Trim() != string.Empty)
						tmpstrConDi = tmpstrConDi + " and  ToCu = '" + EscapeSql(txtToCu.Text.Trim()) + "' ";
					if (txtThuaCu.Text.Trim() != string.Empty)
						tmpstrConDi = tmpstrConDi + " and  ThuaCu = '" + EscapeSql(txtThuaCu.Text.Trim()) + "' ";
                    if (txtSoPhatHanhGCN.Text.Trim() != string.Empty)
                        tmpstrConDi = tmpstrConDi + " and  SoPhatHanhGCN = '" + EscapeSql(txtSoPhatHanhGCN.Text.Trim()) + "'  ";
                    FillOwnerList(this.sqlQuery, tmpstrConDi, "");
			}
		}

		/// <summary>
		/// Checks the required name for the current tab, then writes the selected owner. Success
		/// with the checkbox ticked refreshes the header label and landUseCode. Success with it
		/// cleared marks the owner and all its parcels unregistered and reloads the list.
		/// </summary>
		private void OnUpdateClick(object sender, System.EventArgs e)
		{
			bool conding = true;
			if (tabState == 1)
			{
				// Either the family name or the given name is enough to pass this check.
				if (familyNameBox.Text.Trim() == "" && givenNameBox.Text.Trim() == "")
				{
					conding = false;
					DialogResult rt = MessageBox.Show("Vui long nhap ho va ten chu su dung.");
				}
			}
			else
			{
				if (txtEnterpriseName.Text.Trim() == "")
				{
					conding = false;
					DialogResult rt = MessageBox.Show("Vui long nhap ten to chuc.");
				}
			}

			if (conding == false)
				return;

			if (selectedOwner != string.Empty)
			{
				bool kq;

				//Chu su dung ca nhan hay to chuc
				if (tabState == 1)
				{
					kq = dataProcessor.DoSQL(BuildOwnerUpdateQuery());
					//Neu luu vao CSDL thanh cong
					if (kq)
					{
						if (chkIsEnterprise.Checked == true)
						{
							MessageBox.Show("Da cap nhat thong tin Chu su dung nay!", GlobalDefining.messCaption);
							// The label shows the person's name unless the kind code is not "1"
							// and an enterprise name is present.
							lblFullName.Text = familyNameBox.Text + " " + givenNameBox.Text;

							if (txtKindCode.Text.Trim() != "1")
							{
								if (txtEnterpriseName.Text != string.Empty)
								{
									lblFullName.Text = txtEnterpriseName.Text;
								}
							}

							landUseCode = txtKindCode.Text.Trim();
						}
						else
						{
							// Both flags are cleared before the list is reloaded. Their DoSQL
							// results are not checked.
							SetOwnerRegistration(false, selectedOwner);
							SetLandRegistration(false, selectedOwner);
							DialogResult rt = MessageBox.Show("Da cap nhat thong tin Chu su dung nay va chuyen sang Chua Dang ky!", GlobalDefining.messCaption);
							FillOwnerList("", "", "");
						}
					}
					else
					{
						DialogResult rt = MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
					}
				}
				else
				{
					kq = dataProcessor.DoSQL(BuildLegalEntityUpdateQuery());
					//Neu luu vao CSDL thanh cong
					if (kq)
					{
						if (chkIsEnterprise2.Checked == true)
						{
							MessageBox.Show("Da cap nhat thong tin To chuc nay!", GlobalDefining.messCaption);
							// The organisation branch builds the label the same way but reads the
							// code from txtLandUseCode2.
							lblFullName.Text = familyNameBox.Text + " " + givenNameBox.Text;
							if (txtLandUseCode2.Text.Trim() != "1")
							{
								if (txtEnterpriseName.Text != string.Empty)
								{
									lblFullName.Text = txtEnterpriseName.Text;
								}
							}
							landUseCode = txtLandUseCode2.Text.Trim();
						}
						else
						{
							SetOwnerRegistration(false, selectedOwner);
							SetLandRegistration(false, selectedOwner);
							MessageBox.Show("Da cap nhat thong tin To chuc nay va chuyen sang Chua Dang ky!", GlobalDefining.messCaption);
							FillOwnerList("", "", "");
						}
					}
					else
					{
						DialogResult rt = MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
					}
				}

			}
			else
			{
				MessageBox.Show("Ban vui long chon Chu su dung can cap nhat ?", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void SetOwnerRegistration(bool bdk, string strChuSuDung)
		{
			// bool.ToString writes the value as True or False in the statement. The DoSQL result
			// is discarded.
			sqlQuery = "Update DangKy set DangKy = " + bdk.ToString() + " Where MSChu = '" + EscapeSql(strChuSuDung) + "' and MSXa = '" + GlobalDefining.strMaXa + "'";
			bool kq = dataProcessor.DoSQL(sqlQuery);
		}

		private void SetLandRegistration(bool bdk, string strChuSuDung)
		{
			sqlQuery = "Update ThuaDat set DaDangKy = " + bdk.ToString() + " Where Ma_CSD = '" + EscapeSql(strChuSuDung) + "' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
			bool kq = dataProcessor.DoSQL(sqlQuery);
		}

		/// <summary>
		/// The name check applies only when an owner code is present. The button states are
		/// switched after the attempt even when SaveNewOwner throws.
		/// </summary>
		private void OnAddOwnerClick(object sender, System.EventArgs e)
		{
			bool conding = true;
			if (tabState == 1)
			{
				if (txtOwnerCode.Text != string.Empty && familyNameBox.Text.Trim() == "" && givenNameBox.Text.Trim() == "")
				{
					conding = false;
					DialogResult rt = MessageBox.Show("Vui long nhap ho va ten chu su dung.");
				}
			}
			else
			{
				if (txtOwnerCode.Text != string.Empty && txtEnterpriseName.Text.Trim() == "")
				{
					conding = false;
					DialogResult rt = MessageBox.Show("Vui long nhap ten to chuc.");
				}
			}
			
			if (conding == false)
				return;
			else
			{

				try
				{
					SaveNewOwner(true, txtOwnerCode.Text);
				}
				catch
				{
					MessageBox.Show("Chua them duoc Chu su dung moi, vui long lam lai !", GlobalDefining.messCaption);
				}

                btnConfirm.Enabled = true;
				btnDelete.Enabled = true;
				btnSave.Enabled = true;
				btnNew.Enabled = false;
			}
		}

		private void OnCopyOwnerClick(object sender, System.EventArgs e)
		{
			LandRecordQueries fnt = new LandRecordQueries();
			int TongSoCSDuong = 0;
			// The new code is the highest existing code plus one; for example, "57" gives 58. If
			// the text does not parse, TryParse leaves 0 and the code becomes 1.
			bool boo = int.TryParse(fnt.GetMaxOwnerCode(dataProcessor.oConnect), out TongSoCSDuong);
			TongSoCSDuong++;
			txtOwnerCode.Text = TongSoCSDuong.ToString();

			SaveNewOwner(false, txtOwnerCode.Text);
		}

		/// <summary>
		/// bSaveCSDung true means a new owner and false means a copy. The flag is passed to the
		/// insert builder. On success the list reloads with tmpstrChuSuDung selected.
		/// </summary>
		private void SaveNewOwner(bool bSaveCSDung, string tmpstrChuSuDung)
		{
			if (tabState == 1)
			{
				bool kq1 = dataProcessor.DoSQL(BuildOwnerInsertSql(bSaveCSDung));
				if (kq1)
				{
					if (bSaveCSDung)
					{
						DialogResult rt = MessageBox.Show("Da them Chu su dung moi nay!", GlobalDefining.messCaption);
					}
					else
					{
						MessageBox.Show("Da copy Chu su dung nay, vui long nhap Thua dat cho Chu su dung nay!", GlobalDefining.messCaption);
					}
					FillOwnerList("", "", tmpstrChuSuDung);
				}
				else
				{
					if (bSaveCSDung)
					{
						DialogResult rt = MessageBox.Show("Chua them duoc Chu su dung moi, vui long lam lai !", GlobalDefining.messCaption);
					}
					else
					{
						MessageBox.Show("Chua copy duoc Chu su dung nay, vui long lam lai !", GlobalDefining.messCaption);
					}
				}
			}
			else
			{
				bool kq = dataProcessor.DoSQL(BuildOrganizationInsertSql(bSaveCSDung));

				if (kq)
				{
					if (bSaveCSDung)
					{
						DialogResult rt = MessageBox.Show("Da them To chuc moi nay!", GlobalDefining.messCaption);
					}
					else
					{
						MessageBox.Show("Da copy Chu su dung nay, vui long nhap Thua dat cho Chu su dung nay!", GlobalDefining.messCaption);
					}
					FillOwnerList("", "", tmpstrChuSuDung);
				}
				else
				{
					if (bSaveCSDung)
					{
						DialogResult rt = MessageBox.Show("Chua them duoc Chu su dung moi, vui long lam lai !", GlobalDefining.messCaption);
					}
					else
					{
						DialogResult rt = MessageBox.Show("Chua copy duoc Chu su dung nay, vui long lam lai !", GlobalDefining.messCaption);
					}
				}
			}
		}

		/// <summary>
		/// Clears the form, proposes the next owner code (max plus one, parsed as long here) and
		/// leaves only New enabled, so OnAddOwnerClick is the next step.
		/// </summary>
		private void OnNewOwnerClick(object sender, System.EventArgs e)
		{

			ResetForm();
			familyNameBox.Focus();
			LandRecordQueries fnt = new LandRecordQueries();
			long TongSoCSDuong = 0;
			long.TryParse(fnt.GetMaxOwnerCode(dataProcessor.oConnect), out TongSoCSDuong);
			TongSoCSDuong++;
			txtOwnerCode.Text = TongSoCSDuong.ToString();

			btnConfirm.Enabled = false;
			btnDelete.Enabled = false;
			btnSave.Enabled = false;
			btnNew.Enabled = true;
			
		}

		private void OnDeleteOwnerClick(object sender, System.EventArgs e)
		{
			// Parcels of deleted owners are moved to owner code "-1", so that owner itself must
			// not be deleted.
			if (selectedOwner == "-1")
			{
				MessageBox.Show("Vui lòng không xóa thùng rác!", GlobalDefining.messCaption);
				return;
			}
			DialogResult rt;
			rt = MessageBox.Show("Bạn muốn xoá chủ sử dụng này không? Nếu bạn xoá thì tất cả các thửa đất của chủ sử dụng này sẽ sang thùng rác. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error);

			//	Cap nhat thuadat
			if (rt == DialogResult.Yes)
			{
				// Parcels are moved first, and the owner row is deleted only if that update
				// succeeded. The delete's own result is not checked before the message.
				sqlQuery2 = "Update THUADAT  Set Ma_CSD = '-1'  Where Ma_Xa = '" + GlobalDefining.strMaXa + "'  and Ma_CSD = '" + EscapeSql(this.selectedOwner) + "' ";
				bool b = dataProcessor.DoSQL(sqlQuery2);
				sqlQuery2 = "Delete from CHUSD Where Ma_CSD = '" + EscapeSql(this.selectedOwner) + "' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
				if (b)
				{
					bool success = dataProcessor.DoSQL(sqlQuery2);
					MessageBox.Show("Đã xoá chủ sử dụng này!", GlobalDefining.messCaption);
					FillOwnerList("", "", "");
				}
				else
				{
					DialogResult rt2 = MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
				}
			}
		}

		private void OnOpenUnregisteredClick(object sender, System.EventArgs e)
		{
			// Opens FrmChuaDangKy non-modally, then closes this form.
			FrmChuaDangKy frmChuaD = new FrmChuaDangKy();
			frmChuaD.Show();
			this.Close();
		}
	}
}
