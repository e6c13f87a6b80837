/*
 * Manages the scanned paper images attached to a land-registration form. A click on the paper grid
 * attaches, opens or deletes a row's image. Attaching copies the file into a commune folder, or
 * into a per-parcel subfolder, and writes a Paper row linked to a HoSoQuet row; that HoSoQuet row
 * is found by map sheet and parcel number, or inserted first if none matches. Every method builds
 * its SQL in the shared sqlQuery field, using SqlText to double quotes and SqlNumber to emit
 * either digits or the word null. Other helpers number papers from the grid, write edited rows
 * back, and choose and store the paper root folder in Paperpath and the global strPaperPath.
 * Stored paths are later rebuilt from that global.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
namespace LIS
{
	public partial class FrmDangKy : Form
	{

		/// <summary>
		/// Dispatches on the clicked column: 6 picks and stores an image, 7 opens the row's image,
		/// and 8 deletes it. The cells are used as follows: cell 0 decides insert or update, 1 is
		/// the paper number, 3 the file path, 4 the type code, 5 the history flag and 9 the MSPaper
		/// key.
		/// </summary>
		private void OnPaperGridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			int rowIndex = e.RowIndex;
			// Header clicks report row -1, and that would fail as a Rows index.
			if (rowIndex < 0)
				return;
			DataGridViewRow row = documentGrid.Rows[rowIndex];

			if (e.ColumnIndex == 6)
			{
				OpenFileDialog fileDialog = new OpenFileDialog();
				fileDialog.Filter = "Images files | *.pdf;*.jpg;*.png;*.bmp";
				fileDialog.InitialDirectory = Application.ExecutablePath;
				if (fileDialog.ShowDialog() == DialogResult.OK)
					if (fileDialog.FileName != null && fileDialog.CheckFileExists)
				{
					// The chosen local path is written into cell 3 first, and the steps below read
					// the file name and extension back from this cell.
					documentGrid.Rows[rowIndex].Cells[3].Value = fileDialog.FileName;

					if (documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Trim() != "")
					{
						// Taken once, before this row is numbered, as the grid's highest number
						// plus one; for numbers 1, 2 and 4 it gives 5.
						int nextNumber = GetNextPaperNumber();
						/*Khi nhập mới thông tin thì tự sinh số thứ tự của giấy tờ*/
						if (documentGrid.Rows[rowIndex].Cells[1].Value.ToString().Trim() == "")
						{

							if (documentGrid.Rows[rowIndex].Cells[1].Value.ToString().Trim() == "")
							{
								documentGrid.Rows[rowIndex].Cells[1].Value = nextNumber;
							}
						}
						// When cell 4 is empty, a default type code comes from the row's position:
						// row 0 gets "GCN", row 1 gets "GT", row 2 gets "GT2" and row 3 gets
						// "GT3".
						if (documentGrid.Rows[rowIndex].Cells[4].Value.ToString().Trim() == "")
						{
							if (rowIndex == 0)
							{
								documentGrid.Rows[0].Cells[4].Value = "GCN";
							}
							else
							{
								if (rowIndex == 1)
								{
									documentGrid.Rows[rowIndex].Cells[4].Value = "GT";
								}
								else
								{
									documentGrid.Rows[rowIndex].Cells[4].Value = "GT" + rowIndex;
								}
							}
						}

						string hoSoQuetId = "";//Trước đó đã lưu thông tin hồ sơ quét trên grid chi tiết hay chưa?
						hoSoQuetId = FindHoSoQuetId(mapSheetNumberBox.Text.Trim(), parcelNumberBox.Text.Trim());
						// An empty result means no HoSoQuet row exists for this map sheet and
						// parcel, so one is inserted and then looked up again to get the key the
						// database assigned.
						if (hoSoQuetId == "")
						{
							string fullName = familyNameBox.Text + " " + givenNameBox.Text;
							//ghi db hồ sơ quét
							fullName = fullName.Replace("'", "''");
							// Fourteen columns are listed, and the fourteen values appended below
							// must keep exactly this order.
							sqlQuery = "Insert into HoSoQuet(MSXa, SoHieuToBanDo,SoThuTuThua,SoHieuToBanDoCu, SoThuTuThuaCu, LoaiGiay";
							sqlQuery += ", SoGiayChungNhan, NgayCap,SoVaoSo,  SoVaoSoCu, NgayVaoSoCu, MSChuSD, HoTen, SoCMND) ";
							sqlQuery = sqlQuery + " values('" + LIS.Components.GlobalDefining.strMaXa + "'";
							// SqlNumber turns a non-numeric entry such as "12a" into NULL.
							// FindHoSoQuetId converts the same way and switches to "is null", so
							// the lookup after the insert still finds the row.
							sqlQuery = sqlQuery + ", " + SqlNumber(mapSheetNumberBox.Text) + ", " + SqlNumber(parcelNumberBox.Text);

							if (oldMapSheetBox.Text.Trim() != "")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(oldMapSheetBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							if (oldParcelNumberBox.Text.Trim() != "")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(oldParcelNumberBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							// The test is on the combo's displayed text, but the value stored is
							// its SelectedValue.
							if (paperTypeCombo.Text != "")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(paperTypeCombo.SelectedValue.ToString()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							// For this field and the ones after it, both an empty box and "0" are
							// stored as NULL.
							if (certificateSerialBox.Text.Trim() != "" && certificateSerialBox.Text.Trim() != "0")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(certificateSerialBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							if (issueDateBox.Text.Trim() != "" && issueDateBox.Text.Trim() != "0")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(issueDateBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							if (registryNumberBox.Text.Trim() != "" && registryNumberBox.Text.Trim() != "0")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(registryNumberBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							if (oldRegistryNumberBox.Text.Trim() != "" && oldRegistryNumberBox.Text.Trim() != "0")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(oldRegistryNumberBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}

							if (oldRegistryDateBox.Text.Trim() != "" && oldRegistryDateBox.Text.Trim() != "0")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(oldRegistryDateBox.Text.Trim()) + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}
							sqlQuery = sqlQuery + ",'" + SqlText(txtOwnerCode.Text) + "' ";
							if (fullName != "")
							{
								sqlQuery = sqlQuery + ",'" + fullName + "' ";
							}
							else
							{
								sqlQuery += ",null ";
							}
							if (txtIdNumber.Text.Trim() != "")
							{
								sqlQuery = sqlQuery + ",'" + SqlText(txtIdNumber.Text.Trim()) + "' )";
							}
							else
							{
								sqlQuery += ",null )";
							}
							bool inserted = dataProcessor.DoSQL(sqlQuery);
							hoSoQuetId = FindHoSoQuetId(mapSheetNumberBox.Text.Trim(), parcelNumberBox.Text.Trim());

						}

						//Ghi nhan dg luu anh trong folder chua bo ho so
						string folderPath = LIS.Components.GlobalDefining.strPaperPath + "\\" + LIS.Components.GlobalDefining.strMaXa;
						// The folder is root\commune, plus \sheet-parcel in per-parcel mode; for
						// example, commune X, sheet 5 and parcel 17 give root\X\5-17.
						if (folderPerParcelRadioButton.Checked)
						{
							folderPath += "\\" + mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
						}
						// CreateDirectory also creates any missing parent folders, so a new
						// commune folder and parcel folder appear together.
						if (!Directory.Exists(folderPath))
						{
							DirectoryInfo createdFolder = Directory.CreateDirectory(folderPath);

						}
						//2. Copy file ảnh vào trực tiếp trong folder phiếu thu
						string paperSql = "";
						int paperNumber = 0;
						// A nonzero number in cell 1 is kept; an empty, zero or unparsable value
						// falls back to nextNumber.
						bool parsed = int.TryParse(documentGrid.Rows[rowIndex].Cells[1].Value.ToString().Trim(), out paperNumber);
						if (paperNumber == 0) paperNumber = nextNumber;

						// The extension comes from the last dot of the source name, so
						// "scan.v2.jpg" gives ".jpg"; it is added after the stored name is built.
						int slashIndex = documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Trim().LastIndexOf("\\");
						string fileName = documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Trim().Substring(slashIndex + 1);

						//Tìm phần mở rộng                
						slashIndex = fileName.LastIndexOf(".");
						string extension = fileName.Substring(slashIndex);

						// The stored name is commune-type plus a code. On XML import the code is
						// the certificate serial, or else the registry number; otherwise it is the
						// record code, or else the registry number. With no code at all the name
						// is rebuilt as commune-sheet-parcel-type; for example, "X-GT-45.jpg" with
						// code 45, or "X-5-17-GT.jpg" with none.
						fileName = LIS.Components.GlobalDefining.strMaXa + "-" + documentGrid.Rows[rowIndex].Cells[4].Value.ToString();

						//Bổ sung, trường hợp nhập từ file xml, mã hồ sơ để đặt tên file lưu trữ lấy từ DK09, nếu không có lấy theo mã của PKG
						if (importFromXmlCheckBox.Checked)
						{
							if (certificateSerialBox.Text.Trim() != "" && certificateSerialBox.Text.Trim() != "0")
							{
								fileName = fileName + "-" + certificateSerialBox.Text.Trim();
							}
							else
							{
								if (registryNumberBox.Text.Trim() != "" && registryNumberBox.Text.Trim() != "0")
								{
									fileName = fileName + "-" + registryNumberBox.Text.Trim();
								}
								else
								{
									//Theo mã đăng ký
									fileName = LIS.Components.GlobalDefining.strMaXa;

									fileName = fileName + "-" + mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
									fileName = fileName + "-" + documentGrid.Rows[rowIndex].Cells[4].Value.ToString();
								}
							}
						}
						else
						{
							if (recordCodeBox.Text.Trim() != "" && recordCodeBox.Text.Trim() != "0")
							{
								fileName = fileName + "-" + recordCodeBox.Text.Trim();
							}
							else
							{
								if (registryNumberBox.Text.Trim() != "" && registryNumberBox.Text.Trim() != "0")
								{
									fileName = fileName + "-" + registryNumberBox.Text.Trim();
								}
								else
								{
									//Theo mã đăng ký
									fileName = LIS.Components.GlobalDefining.strMaXa;

									fileName = fileName + "-" + mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
									fileName = fileName + "-" + documentGrid.Rows[rowIndex].Cells[4].Value.ToString();
								}
							}
						}

						fileName += extension;

						// The target name depends only on commune, type code and code, so rows of
						// one record that share a type code map to one file, and File.Copy with
						// overwrite set replaces it.
						string targetPath = folderPath + "\\" + fileName;
						// An empty cell 0 means the row has no Paper record yet, so one is
						// inserted; otherwise the existing record whose MSPaper is in cell 9 is
						// updated.
						if (documentGrid.Rows[rowIndex].Cells[0].Value.ToString().Trim() == "")
						{
							sqlQuery = "Insert into Paper(MSXa, MSHoSoQuet, Num, LoaiGiayTo, FileName, FilePath) ";
							sqlQuery = sqlQuery + " values('" + LIS.Components.GlobalDefining.strMaXa + "'";
							// The HoSoQuet key is appended without quotes, as a number.
							sqlQuery = sqlQuery + "," + hoSoQuetId;
							paperSql = "";
							File.Copy(fileDialog.FileName, targetPath, true);
							// FilePath is stored relative to the paper root with forward slashes
							// and a leading "/". Columns 7 and 8 rely on that leading slash to
							// recognise stored files and to put strPaperPath in front of them.
							string relativePath = "/" + LIS.Components.GlobalDefining.strMaXa + "/" + fileName;
							if (folderPerParcelRadioButton.Checked)
							{
								relativePath = "/" + LIS.Components.GlobalDefining.strMaXa + "/" + mapSheetNumberBox.Text + "-" + parcelNumberBox.Text + "/" + fileName;
							}
							paperSql = sqlQuery + ", " + paperNumber;
							if (documentGrid.Rows[rowIndex].Cells[4].Value.ToString().Trim() != "")
							{
								paperSql = paperSql + ", '" + SqlText(documentGrid.Rows[rowIndex].Cells[4].Value.ToString().Trim()) + "'";
							}
							else
							{
								paperSql += ", null ";
							}
							paperSql = paperSql + ", '" + SqlText(fileName) + "'";
							paperSql = paperSql + ", '" + SqlText(relativePath) + "')";
							bool done = dataProcessor.DoSQL(paperSql);

							nextNumber++;
						}
						else
						{
							//Ton tai nen chi update lai thong tin, kh phat sinh ban ghi moi
							File.Copy(documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Trim(), targetPath, true);
							string storedPath = "/" + LIS.Components.GlobalDefining.strMaXa + "/" + fileName;
							if (folderPerParcelRadioButton.Checked)
							{
								storedPath = "/" + LIS.Components.GlobalDefining.strMaXa + "/" + mapSheetNumberBox.Text + "-" + parcelNumberBox.Text + "/" + fileName;
							}

							sqlQuery = "update Paper set Num = " + paperNumber;
							if (documentGrid.Rows[rowIndex].Cells[4].Value.ToString().Trim() != "")
							{
								sqlQuery = sqlQuery + ", LoaiGiayTo = '" + SqlText(documentGrid.Rows[rowIndex].Cells[4].Value.ToString().Trim()) + "'";
							}
							else
							{
								sqlQuery += ", LoaiGiayTo = null ";
							}
							sqlQuery = sqlQuery + ", FileName = '" + SqlText(fileName) + "'";
							sqlQuery = sqlQuery + ",  FilePath = '" + SqlText(storedPath) + "'";
							bool lichsu = false;
							// bool.TryParse accepts "True" or "False" in any case; any other text
							// gives false, and the result is written as a True or False literal.
							bool.TryParse(documentGrid.Rows[rowIndex].Cells[5].Value.ToString(), out lichsu);
							sqlQuery = sqlQuery + ", LichSu = " + lichsu.ToString();

							sqlQuery = sqlQuery + " Where MSPaper = " + documentGrid.Rows[rowIndex].Cells[9].Value.ToString().Trim();
							dataProcessor.DoSQL(sqlQuery);

							nextNumber++;
						}

						BindDocumentGrid();

					}

				}
			}
			// A path starting with "/" is a stored relative path, and the paper root is put in
			// front of it; for example, "/X/5-17/X-GT-45.jpg" becomes root plus that path. Any
			// other value is opened as a full path, and Process.Start hands it to the shell's
			// associated program.
			if (e.ColumnIndex == 7)
			{
				string filePath = "";
				if (documentGrid.Rows[rowIndex].Cells[3].Value.ToString() != "")
				{
					if (documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Substring(0, 1) == "/")
					{
						filePath = LIS.Components.GlobalDefining.strPaperPath + documentGrid.Rows[rowIndex].Cells[3].Value.ToString();
					}
					else
					{
						filePath = documentGrid.Rows[rowIndex].Cells[3].Value.ToString();
					}

					FileInfo fileInfo = new FileInfo(filePath);
					if (fileInfo.Exists)
					{
						System.Diagnostics.Process.Start(filePath);

					}
					else
					{
						DialogResult dr = MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);
					}
				}
				else
				{
					DialogResult dr = MessageBox.Show("Không có file ảnh giấy tờ để mở !", LIS.Components.GlobalDefining.messCaption);
				}

			}
			// Only rows with a key in cell 9 and a path starting with "/" are deleted, after a
			// Yes. The file is removed first, then the Paper row, and then the grid is rebound.
			if (e.ColumnIndex == 8)
			{
				//Xoa hình anh cũ nếu có
				string filePath = "";
				if (documentGrid.Rows[rowIndex].Cells[9].Value.ToString() != "")
				{
					if (documentGrid.Rows[rowIndex].Cells[3].Value.ToString().Substring(0, 1) == "/")
					{

						if (MessageBox.Show("Bạn muốn xoá file ảnh giấy tờ này không?", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
						{
							filePath = LIS.Components.GlobalDefining.strPaperPath + documentGrid.Rows[rowIndex].Cells[3].Value.ToString();

							try
							{
								FileInfo fileInfo = new FileInfo(filePath);
								if (fileInfo.Exists)
								{
									File.Delete(filePath);
								}
								sqlQuery = "Delete from Paper ";
								sqlQuery = sqlQuery + " Where MSPaper = " + documentGrid.Rows[rowIndex].Cells[9].Value.ToString().Trim();
								dataProcessor.DoSQL(sqlQuery);
								BindDocumentGrid();
							}
							catch
							{
							}
						}
					}
					else
					{
						//File này không nằm trong bộ hồ sơ
						DialogResult dr = MessageBox.Show("File ảnh giấy tờ này không tồn tại trong bộ hồ sơ, vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);
					}

				}
				else
				{
					DialogResult dr = MessageBox.Show("Không có file ảnh để xóa !", LIS.Components.GlobalDefining.messCaption);
				}
			}
		}

		/// <summary>
		/// Puts the chosen full path into the text box; cancelling the dialog leaves the text
		/// unchanged.
		/// </summary>
		private void BrowseFileIntoTextBox(TextBox textBox)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = "Images files | *.pdf;*.jpg;*.png;*.bmp";
			fileDialog.InitialDirectory = Application.ExecutablePath;
			if (fileDialog.ShowDialog() == DialogResult.OK)
				if (fileDialog.FileName != null && fileDialog.CheckFileExists)
			{
				textBox.Text = fileDialog.FileName;
			}
		}

		private void OpenFileFromTextBox(TextBox textBox)
		{
			string filePath = "";
			if (textBox.Text != "")
			{
				// A leading backslash marks a path relative to the startup folder, the same form
				// SaveFileToHoSoFolder writes back into the text box.
				if (textBox.Text.Substring(0, 1) == "\\")
				{
					filePath = Application.StartupPath + textBox.Text;
				}
				else
				{
					filePath = textBox.Text;
				}

				FileInfo fileInfo = new FileInfo(filePath);
				if (fileInfo.Exists)
				{
					System.Diagnostics.Process.Start(filePath);

				}
				else
				{
					DialogResult dr = MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);
				}
			}
			else
			{
				MessageBox.Show("Không có file ảnh giấy tờ để mở !", LIS.Components.GlobalDefining.messCaption);
			}

		}

		/// <summary>
		/// Copies the file named in the text box into StartupPath\HoSo and writes its relative path
		/// into column columnName of the HoSo row whose MSHoSo is recordKey. Text that already
		/// starts with a backslash is treated as stored and skipped, so after one call the text box
		/// holds that path and repeating the call does nothing. columnName goes into the SQL text
		/// as given, while recordKey is sent as a parameter.
		/// </summary>
		private void SaveFileToHoSoFolder(TextBox textBox, string columnName, string recordKey)
		{
			string fileName = "";
			string relativePath = "";
			if (textBox.Text.Trim() != "")
			{
				string subFolder = "";
				// subFolder is empty, so files land directly in StartupPath\HoSo and are named "-"
				// + the record's MSHoSo + extension, e.g. "-12.pdf".
				string folderPath = Application.StartupPath + "\\HoSo\\" + subFolder;
				if (!Directory.Exists(folderPath))
				{
					Directory.CreateDirectory(folderPath);
				}
				if (textBox.Text.Trim().Substring(0, 1) != "\\")
				{
					int slashIndex = textBox.Text.Trim().LastIndexOf("\\");
					string shortName = textBox.Text.Trim().Substring(slashIndex + 1);
					slashIndex = shortName.LastIndexOf(".");
					string extension = shortName.Substring(slashIndex);
					fileName = subFolder + "-" + recordKey + extension;
					relativePath = "\\HoSo\\" + subFolder + "\\" + fileName;
					fileName = folderPath + "\\" + fileName;
					File.Copy(textBox.Text.Trim(), fileName, true);
					sqlQuery = "Update HoSo set " + columnName + " = '" + SqlText(relativePath) + "' Where MSHoSo = ?";
					LIS.Components.ParameterQuery.Execute(sqlQuery, recordKey);
					textBox.Text = relativePath;
				}
			}
		}

		/// <summary>
		/// Returns the highest parsable cell 1 value plus one; null or unparsable cells count as 0.
		/// An empty grid gives 1, and numbers 3 and 7 give 8.
		/// </summary>
		private int GetNextPaperNumber()
		{
			int nextNumber = 1;
			int maxNumber = 0;
			foreach (DataGridViewRow row in documentGrid.Rows)
			{
				try
				{
					if (row.Cells[1].Value != null)
					{
						int number = 0;
						bool parsed = int.TryParse(row.Cells[1].Value.ToString(), out number);
						if (number > maxNumber) maxNumber = number;

					}
				}
				catch
				{
				}
			}
			maxNumber += 1;
			nextNumber = maxNumber;
			return nextNumber;
		}

		/// <summary>
		/// Writes every grid row that has a key in cell 9 back to Paper; rows whose cell 9 is null
		/// are skipped.
		/// </summary>
		private void SaveAllPaperRecords()
		{

			if (documentGrid.Rows.Count < 1)
				return;


			foreach (DataGridViewRow row in documentGrid.Rows)
			{
				if (row.Cells[9].Value != null)
				{
					sqlQuery = "Update Paper set ";
					if (row.Cells[1].Value != null)
					{
						// Num goes through SqlNumber, so a non-numeric cell is stored as NULL,
						// while a null cell writes NULL directly.
						sqlQuery = sqlQuery + " Num = " + SqlNumber(row.Cells[1].Value.ToString());
					}
					else
					{
						sqlQuery += " Num = null";
					}
					if (row.Cells[2].Value != null)
					{
						sqlQuery = sqlQuery + ", FileName = '" + SqlText(row.Cells[2].Value.ToString()) + "'";
					}
					else
					{
						sqlQuery += ", Filename = null";
					}
					if (row.Cells[3].Value != null)
					{
						sqlQuery = sqlQuery + ", FilePath = '" + SqlText(row.Cells[3].Value.ToString()) + "'";
					}
					else
					{
						sqlQuery += ", FilePath = null";
					}
					if (row.Cells[4].Value != null)
					{
						sqlQuery = sqlQuery + ", LoaiGiayTo = '" + SqlText(row.Cells[4].Value.ToString()) + "'";
					}
					else
					{
						sqlQuery += ", LoaiGiayTo = null";
					}
					if (row.Cells[5].Value != null)
					{
						bool isHistory = false;
						bool.TryParse(row.Cells[5].Value.ToString(), out isHistory);
						sqlQuery = sqlQuery + ", LichSu = " + isHistory.ToString();
					}
					else
					{
						sqlQuery += ", LichSu = false ";
					}
					// The key from cell 9 is appended as it stands, with no quotes.
					sqlQuery = sqlQuery + " Where MSPaper = " + row.Cells[9].Value.ToString();
					bool executed = dataProcessor.DoSQL(sqlQuery);
				}
			}
			// The message is shown whatever each update returned.
			DialogResult dr = MessageBox.Show("Da cap nhat thong tin ho so quet!", LIS.Components.GlobalDefining.messCaption);
		}

		/// <summary>
		/// Returns the largest MSHoSoQuet as text, or "0" when the query gives no table, no rows or
		/// a null maximum.
		/// </summary>
		private string GetMaxHoSoQuetId()
		{
			string maxId = "0";
			sqlQuery = "SELECT Max(MSHoSoQuet) as maxHoSoQuet from HoSoQuet";
			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable table = dataProcessor.oDataSet.Tables[0];
				if (table.Rows.Count > 0)
				{
					DataRow firstRow = table.Rows[0];
					if (table.Rows[0]["maxHoSoQuet"].ToString() != "")
					{
						maxId = table.Rows[0]["maxHoSoQuet"].ToString();
					}

				}
				table.Dispose();
			}
			return maxId;
		}

		/// <summary>
		/// Returns the first MSHoSoQuet matching the map sheet and parcel, or "" when none matches.
		/// </summary>
		private string FindHoSoQuetId(string mapSheetNumber, string parcelNumber)
		{
			string hoSoQuetId = "";
			string mapSheet = SqlNumber(mapSheetNumber);
			string parcel = SqlNumber(parcelNumber);
			// A NULL column never matches "= null" in SQL, so null inputs switch to "is null" and
			// still find records saved with missing numbers.
			sqlQuery = "SELECT MSHoSoQuet from HoSoQuet Where SoHieuToBanDo " + (mapSheet == "null" ? "is null" : "= " + mapSheet);
			sqlQuery += " and SoThuTuThua " + (parcel == "null" ? "is null" : "= " + parcel);
			dataProcessor.ConnectDB(sqlQuery);
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable table = dataProcessor.oDataSet.Tables[0];
				if (table.Rows.Count > 0)
				{
					DataRow firstRow = table.Rows[0];
					if (table.Rows[0]["MSHoSoQuet"].ToString() != "")
					{
						hoSoQuetId = table.Rows[0]["MSHoSoQuet"].ToString();
					}

				}
				table.Dispose();
			}
			return hoSoQuetId;
		}

		/// <summary>
		/// Stores the chosen paper root for the current commune, with the per-parcel radio recorded
		/// as 1 and flat mode as 0.
		/// </summary>
		private void OnChooseFolderClick(object sender, EventArgs e)
		{
			folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
			folderDialog.ShowNewFolderButton = false;
			DialogResult result = folderDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				int subFolder = 1;
				if (!folderPerParcelRadioButton.Checked)
				{
					subFolder = 0;
					LIS.Components.GlobalDefining.strSubFolder = "0";
				}
				else
				{
					subFolder = 1;
					LIS.Components.GlobalDefining.strSubFolder = "1";
				}
				string selectedPath = folderDialog.SelectedPath;
				txtPaperPath.Text = selectedPath;
				if (selectedPath != "")
				{
					// An insert is tried first, and only if DoSQL reports failure does the code
					// fall back to an update keyed by the commune code. strPaperPath changes only
					// when one of them succeeds, although the text box shows the new path either
					// way.
					sqlQuery = "Insert into Paperpath(MSXa, SubFolder, PaperPath) Values('" + LIS.Components.GlobalDefining.strMaXa + "', " + subFolder + ", '" + SqlText(selectedPath) + "')";
					bool succeeded = dataProcessor.DoSQL(sqlQuery);
					if (succeeded)
					{
						LIS.Components.GlobalDefining.strPaperPath = selectedPath;
					}
					else
					{
						sqlQuery = "Update Paperpath set PaperPath = '" + SqlText(selectedPath) + "', SubFolder =  " + subFolder;
						sqlQuery = sqlQuery + " Where MSXa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
						succeeded = dataProcessor.DoSQL(sqlQuery);
						if (succeeded)
						{
							LIS.Components.GlobalDefining.strPaperPath = selectedPath;
						}
					}
				}
			}
		}

		private void OnSaveButtonClick(object sender, EventArgs e)
		{
			SaveAllPaperRecords();
		}

		/// <summary>
		/// Returns the last six characters only when the value is longer than six and they parse to
		/// a nonzero number; otherwise it returns a single space. For example, "AB001234" gives
		/// "001234", while "12345" and "XX000000" give " ".
		/// </summary>
		private string GetLastSixChars(string value)
		{
			string result = "";
			if (value.Length > 6)
			{
				result = value.Substring(value.Length - 6);
			}
			long number = 0;
			bool parsed = long.TryParse(result, out number);
			if (number == 0) result = " ";
			return result;
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Doubles single quotes for use inside a quoted SQL literal, so "it's" becomes "it''s";
		/// null becomes "".
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns the canonical digits of a whole number, or the word null, for use without
		/// quotes: " 42 " gives "42", "-3" gives "-3", and "4.5", "" or null give "null".
		/// </summary>
		private static string SqlNumber(string value)
		{
			long number = 0;
			if (value != null && long.TryParse(value.Trim(), out number))
			{
				return number.ToString();
			}
			return "null";
		}
	}
}
