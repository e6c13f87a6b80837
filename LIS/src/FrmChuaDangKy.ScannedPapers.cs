/*
 * Manages the scanned document images attached to a land parcel record through the paper grid and
 * a few text boxes. Picking a file in grid column 6 ensures a HoSoQuet row exists for the current
 * map sheet and parcel, inserting one from the form fields if needed. It then copies the file
 * under a generated name into the storage folder, inserts or updates the matching Paper row and
 * reloads the grid. Column 7 opens a row's file and column 8 deletes it together with its row.
 * Every query is built in the shared sqlText field and run through processData, so any helper that
 * queries overwrites whatever sqlText held before. Grid columns are used by position: 0 is empty
 * until the row exists in Paper, 1 is the number, 3 the path, 4 the type code, 5 LichSu and 9 the
 * MSPaper key.
 */
#region Using directives
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using LIS.Components;
#endregion
namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        #region Function - FormEvent
        /// <summary>
        /// Chon file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPaperGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // A negative row index means the header row was clicked, and returning here keeps Rows
            // from being indexed with -1.
            int i = e.RowIndex;
            if (i < 0) return;
            DataGridViewRow row = paperGrid.Rows[i];
            // Chon file
            if (e.ColumnIndex == 6)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Images files | *.pdf;*.jpg;*.png;*.bmp";
                dlg.InitialDirectory = Application.ExecutablePath;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.FileName != null && dlg.CheckFileExists)
                    {
                        // Cell 3 is overwritten with the picked local path before anything is
                        // stored, so the update branch below reads the new file from this cell
                        // just as the insert branch reads it from the dialog.
                        paperGrid.Rows[i].Cells[3].Value = dlg.FileName;
                        if (paperGrid.Rows[i].Cells[3].Value.ToString().Trim() != "")
                        {

                            // Cap nhat MSPaper
                            int iNumPaper = NextPaperNumber();

                            // Neu chua co so thu tu thi lan dau tien tao
                            if (paperGrid.Rows[i].Cells[1].Value.ToString().Trim() == "")
                            {
                                if (paperGrid.Rows[i].Cells[1].Value.ToString().Trim() == "")
                                {
                                    // Only a row that has no number yet receives the computed one,
                                    // and a number already shown is kept.
                                    paperGrid.Rows[i].Cells[1].Value = iNumPaper;
                                }
                            }
                            // Neu chua có loai giay to
                            if (paperGrid.Rows[i].Cells[4].Value.ToString().Trim() == "")
                            {
                                // When no type code is set, a default is chosen by row position:
                                // row 0 gets "GCN", row 1 "GT", and later rows get "GT" plus the
                                // index, so row 3 becomes "GT3".
                                if (i == 0)
                                {
                                    paperGrid.Rows[0].Cells[4].Value = "GCN";
                                }
                                else if (i == 1)
                                {
                                    paperGrid.Rows[i].Cells[4].Value = "GT";
                                }
                                else
                                {
                                    paperGrid.Rows[i].Cells[4].Value = "GT"+ i;
                                }
                            }
                            // Kiem tra su ton tai cua: MSHoSoQuet
                            string strMSHoSoQuet = "";
                            // The lookup returns the first MSHoSoQuet for this map sheet and
                            // parcel, or an empty string when there is none. It also overwrites
                            // sqlText, which is why the insert text below is built only after this
                            // call.
                            strMSHoSoQuet = FindRecordId(mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim());
                            
                            if(strMSHoSoQuet == "")
                            {
                                // The name is joined from surname and given name with quotes
                                // doubled here, because it is appended below without going through
                                // SqlText. With both boxes empty the value is a single space, so
                                // the name column then receives a space and not null.
                                string strMSChuSuDung = surnameBox.Text + " " + givenNameBox.Text ;
                                strMSChuSuDung = strMSChuSuDung.Replace("'","''"); 
                                
                                // The values are appended in the same order as this 14-column
                                // list. Serial number goes to SoGiayChungNhan, certificate date to
                                // NgayCap, certificate number to SoVaoSo, old register number to
                                // SoVaoSoCu and old issue date to NgayVaoSoCu.
                                sqlText = "Insert into HoSoQuet(MSXa, SoHieuToBanDo,SoThuTuThua,SoHieuToBanDoCu, SoThuTuThuaCu, LoaiGiay";
                                sqlText += ", SoGiayChungNhan, NgayCap,SoVaoSo,  SoVaoSoCu, NgayVaoSoCu, MSChuSD, HoTen, SoCMND) ";
                                sqlText = sqlText + " values('" + GlobalDefining.strMaXa + "'";
                                // Map sheet and parcel are written unquoted as integers. Text that
                                // does not parse as a whole number becomes an empty string in the
                                // value list.
                                sqlText = sqlText + ", " + SqlIntegerOrEmpty(mapSheetBox.Text) + ", " + SqlIntegerOrEmpty(parcelCodeTextBox.Text);

                                
                                // Each optional field below follows one pattern: the trimmed text
                                // is quoted with its quotes doubled, or SQL null is written when
                                // the box is empty.
                                if (oldMapSheetTextBox.Text.Trim() != "")
                                {
                                    sqlText = sqlText + ",'" + SqlText(oldMapSheetTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                if (oldParcelTextBox.Text.Trim() != "")
                                {
                                    sqlText = sqlText + ",'" + SqlText(oldParcelTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                if (certificateTypeComboBox.Text != "")
                                {
                                    // Whether a type is written depends on the combo's Text, but
                                    // the stored value is its SelectedValue.
                                    sqlText = sqlText + ",'" + SqlText(certificateTypeComboBox.SelectedValue.ToString()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                // For this field and the next four, a box holding just "0" is
                                // treated like an empty one and stored as null.
                                if (serialNumberTextBox.Text.Trim() != "" && serialNumberTextBox.Text.Trim() != "0")
                                {
                                    sqlText = sqlText + ",'" + SqlText(serialNumberTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                if (certificateDateTextBox.Text.Trim() != "" && certificateDateTextBox.Text.Trim() != "0")
                                {
                                    sqlText = sqlText + ",'" + SqlText(certificateDateTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }

                                if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0")
                                {
                                    sqlText = sqlText + ",'" + SqlText(certificateNumberTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }

                                if (oldRegisterNumberTextBox.Text.Trim() != "" && oldRegisterNumberTextBox.Text.Trim() != "0")
                                {
                                    sqlText = sqlText + ",'" + SqlText(oldRegisterNumberTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                if (oldIssueDateTextBox.Text.Trim() != "" && oldIssueDateTextBox.Text.Trim() != "0")
                                {
                                    sqlText = sqlText + ",'" + SqlText(oldIssueDateTextBox.Text.Trim()) + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                    // The owner code is always quoted, so an empty box stores an
                                    // empty string rather than null.
                                    sqlText = sqlText + ",'" + SqlText(ownerCodeTextBox.Text) + "' ";
                                if (strMSChuSuDung != "")
                                {
                                    sqlText = sqlText + ",'" + strMSChuSuDung + "' ";
                                }
                                else
                                {
                                    sqlText += ",null ";
                                }
                                // Both branches close the value list, since this is the last
                                // column.
                                if (idNumberTextBox.Text != "")
                                {
                                    sqlText = sqlText + ",'" + SqlText(idNumberTextBox.Text.Trim()) + "' )";
                                }
                                else
                                {
                                    sqlText += ",null )";
                                }

                                // The new id is assigned by the database, so it is read back with
                                // the same map sheet and parcel lookup. If the insert did not
                                // take, the lookup returns empty again and the Paper insert below
                                // gets no id.
                                bool bRes = processData.DoSQL(sqlText);
                                strMSHoSoQuet = FindRecordId(mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim());
                            }
                            // Xac dinh ten file
                            string strPath = "", strFileName="";
                            string strName ="",strExt; 
                            int iRow, iCol;
                            string strFilePath;
                            // Storage layout: <paper path>\<commune code>, plus a <map
                            // sheet>-<parcel> subfolder when subFolderYesRadioButton is checked. The
                            // database path built below must mirror this.
                            strPath = GlobalDefining.strPaperPath + "\\" + GlobalDefining.strMaXa;
                            // Neu co chua tu so thu tu thua thi create them 1 thu muc nua
                            if(subFolderYesRadioButton.Checked)
                            {
                                // With map sheet 12 and parcel 345 the folder becomes <paper
                                // path>\<commune>\12-345.
                                strPath = strPath + "\\" + mapSheetBox.Text + "-" + parcelCodeTextBox.Text;
                            }
                            // The folder is created before the copy so the first upload for a
                            // parcel has a target. CreateDirectory also makes any missing parent
                            // folders.
                            if (!Directory.Exists(strPath))
                            {
                                DirectoryInfo DIF = Directory.CreateDirectory(strPath);
                            }
                            sqlText = "";
                            strName = "";
                            iRow = 0;
                            // TryParse leaves 0 when cell 1 is not a number, and the row then
                            // falls back to the number computed above.
                            int.TryParse(paperGrid.Rows[i].Cells[1].Value.ToString().Trim(), out iRow);
                            if(iRow ==0 ) iRow = iNumPaper;
                            // The text after the last backslash is the file name, and the
                            // extension is taken from its last dot with the dot kept:
                            // C:\scan\a.b.pdf gives a.b.pdf and then ".pdf".
                            iCol = paperGrid.Rows[i].Cells[3].Value.ToString().Trim().LastIndexOf("\\");
                            strFileName = paperGrid.Rows[i].Cells[3].Value.ToString().Trim().Substring(iCol + 1);
                            iCol = strFileName.LastIndexOf(".");
                            strExt = strFileName.Substring(iCol);

                            // Tao ten file chung
                                strFileName = GlobalDefining.strMaXa + "-";
                                // The base name is commune code, a dash and the row's type code,
                                // for example "<commune>-GT2".
                                strFileName = strFileName + paperGrid.Rows[i].Cells[4].Value.ToString();
                            // Them so thua dat
                            if (serialInFileNameYesRadioButton.Checked)
                            {
                                // With the serial option on, the serial number is appended, or
                                // else the certificate number. When neither is set, the name is
                                // rebuilt as commune-mapsheet-parcel-type, for example
                                // "<commune>-12-345-GT2".
                                if (serialNumberTextBox.Text.Trim() != "" && serialNumberTextBox.Text.Trim() != "0")
                                {
                                    strFileName = strFileName + "-" + serialNumberTextBox.Text.Trim();
                                }
                                else if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0")
                                {
                                    strFileName = strFileName + "-" + certificateNumberTextBox.Text.Trim();
                                }
                                else
                                {
                                    strFileName = GlobalDefining.strMaXa;
                                    strFileName = strFileName + "-" + mapSheetBox.Text + "-" + parcelCodeTextBox.Text;
                                    strFileName = strFileName + "-" + paperGrid.Rows[i].Cells[4].Value.ToString();
                                }
                            }
                            else
                            {
                                // With the option off, the old serial number takes the serial
                                // number's place, with the same fallbacks.
                                if (oldSerialNumberTextBox.Text.Trim() != "" && oldSerialNumberTextBox.Text.Trim() != "0")
                                {
                                    strFileName = strFileName + "-" + oldSerialNumberTextBox.Text.Trim();
                                }
                                else if (certificateNumberTextBox.Text.Trim() != "" && certificateNumberTextBox.Text.Trim() != "0")
                                {
                                    strFileName = strFileName + "-" + certificateNumberTextBox.Text.Trim();
                                }
                                else
                                {
                                    strFileName = GlobalDefining.strMaXa;
                                    strFileName = strFileName + "-" + mapSheetBox.Text + "-" + parcelCodeTextBox.Text;
                                    strFileName = strFileName + "-" + paperGrid.Rows[i].Cells[4].Value.ToString();
                                }

                            }
                            // The picked file's extension is kept. Because the name is built only
                            // from these fields, two rows with the same type and number map to the
                            // same file, and the copy with overwrite set to true replaces it.
                            strFileName += strExt;
                            strFilePath = strPath + "\\" + strFileName;

                            // An empty cell 0 means the row is not yet in Paper, so it is
                            // inserted. Otherwise the existing row keyed by MSPaper in cell 9 is
                            // updated.
                            if (paperGrid.Rows[i].Cells[0].Value.ToString().Trim() == "")
                            {
                                sqlText = "Insert into Paper(MSXa, MSHoSoQuet, Num, LoaiGiayTo, FileName, FilePath) ";
                                sqlText = sqlText + " values('" + GlobalDefining.strMaXa + "'";
                                // The record id is appended unquoted as a number.
                                sqlText = sqlText + "," + strMSHoSoQuet;
                                strName = "";
                                // Copy file vao thu muc chi dinh
                                System.IO.File.Copy(dlg.FileName, strFilePath, true); 
                                // Path luu vao csdl
                                string strPath1 = "/" + GlobalDefining.strMaXa + "/" + strFileName;
                                // The stored path uses forward slashes and is relative to
                                // strPaperPath, following the same folder layout as the copy.
                                // Column 7 rebuilds the full path by prepending strPaperPath to
                                // any path that starts with "/".
                                if (subFolderYesRadioButton.Checked)
                                {
                                    strPath1 = "/" + GlobalDefining.strMaXa + "/" + mapSheetBox.Text + "-" + parcelCodeTextBox.Text+ "/" + strFileName;
                                }
                                // The values follow the column list (MSXa, MSHoSoQuet, Num,
                                // LoaiGiayTo, FileName, FilePath). sqlText already holds the
                                // first two.
                                strName = sqlText + ", " + iRow;
                                if (paperGrid.Rows[i].Cells[4].Value.ToString().Trim() != "")
                                {
                                    strName = strName + ", '" + SqlText(paperGrid.Rows[i].Cells[4].Value.ToString().Trim()) + "'";
                                }
                                else
                                {
                                    strName += ", null ";
                                }
                                
                                // The bare file name is stored next to the relative path.
                                strName = strName + ", '" + SqlText(strFileName) + "'";
                                strName = strName + ", '" + SqlText(strPath1) + "')";

                                // The result of DoSQL is not checked, and the grid is reloaded
                                // either way.
                                bool bRes = processData.DoSQL(strName);
                                iNumPaper++;
                            }
                            else
                            {
                                // Copy file vao thu muc chi dinh
                                System.IO.File.Copy(paperGrid.Rows[i].Cells[3].Value.ToString().Trim(), strFilePath, true);
                                // The relative path is built exactly as in the insert branch, so
                                // both branches store the same layout.
                                string strPath2 = "/" + GlobalDefining.strMaXa + "/" + strFileName;
                                if (subFolderYesRadioButton.Checked)
                                {
                                    strPath2 = "/" + GlobalDefining.strMaXa + "/" + mapSheetBox.Text + "-" + parcelCodeTextBox.Text + "/" + strFileName;
                                }
                                // The update rewrites the number, type, file name and path, and
                                // also sets LichSu from cell 5.
                                sqlText = "update Paper set Num = " + iRow;
                                if (paperGrid.Rows[i].Cells[4].Value.ToString().Trim() != "")
                                {
                                    sqlText = sqlText + ", LoaiGiayTo = '" + SqlText(paperGrid.Rows[i].Cells[4].Value.ToString().Trim()) + "'";
                                }
                                else
                                {
                                    sqlText += ", LoaiGiayTo = null ";
                                }
                                sqlText = sqlText + ", FileName = '" + SqlText(strFileName) + "'";
                                sqlText = sqlText + ",  FilePath = '" + SqlText(strPath2) + "'";
                                bool bLichSu = false;
                                // Cell 5 text other than "True" or "False" parses to false. The
                                // bool is then appended as True or False.
                                bool.TryParse(paperGrid.Rows[i].Cells[5].Value.ToString(), out bLichSu);
                                sqlText = sqlText + ", LichSu = " + bLichSu;
                                // The row to change is picked by the MSPaper key in cell 9.
                                sqlText = sqlText + " Where MSPaper = " + SqlIntegerOrEmpty(paperGrid.Rows[i].Cells[9].Value.ToString().Trim());

                                bool bRes = processData.DoSQL(sqlText);
                                iNumPaper ++;
                            }
                            // The grid is reloaded after the write so the shown rows follow the
                            // stored data.
                            LoadPaperGrid();

                        }
                    }
                }
            }
            // Mo file
            if (e.ColumnIndex == 7)
            {
                // Column 7 opens the row's file with the application associated with its type.
                string strFilePath = "";
                if (paperGrid.Rows[i].Cells[3].Value.ToString() != "")
                {
                    // Neu file bat dau tu /: Lay ca duong dan
                    if (paperGrid.Rows[i].Cells[3].Value.ToString().Substring(0, 1) == "/")
                    {
                        // A path starting with "/" is a stored relative path and is joined to
                        // strPaperPath. Any other path is used as it stands, such as a local path
                        // placed in cell 3 by column 6.
                        strFilePath = GlobalDefining.strPaperPath + paperGrid.Rows[i].Cells[3].Value.ToString();
                    }
                    else
                    {
                        strFilePath = paperGrid.Rows[i].Cells[3].Value.ToString();
                    }
                    FileInfo File1 = new FileInfo(strFilePath);
                    if (File1.Exists)
                    {
                        // Process.Start on a file path opens it through the shell's association
                        // for that file type.
                        Process prc = System.Diagnostics.Process.Start(strFilePath);
                    }
                    else
                    {
                        // The message is shown when the resolved path does not point to an
                        // existing file.
                        DialogResult dlResult = MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", GlobalDefining.messCaption);
                    }
                }
                else
                {
                    DialogResult dlResult = MessageBox.Show("Không có file ảnh giấy tờ để mở !", GlobalDefining.messCaption);
                }
            }
            // Column 8 deletes a file only when the row has an MSPaper key and a stored path
            // starting with "/". A local path that was never copied into storage is refused with a
            // message.
            if (e.ColumnIndex == 8)
            {

                string strFilePath = "";
                if (paperGrid.Rows[i].Cells[9].Value.ToString() != "")
                {
                    if (paperGrid.Rows[i].Cells[3].Value.ToString().Substring(0, 1) == "/")
                    {
                        if (MessageBox.Show("Bạn muốn xoá file ảnh giấy tờ này không?", GlobalDefining.messCaption,
                           MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            strFilePath = GlobalDefining.strPaperPath + paperGrid.Rows[i].Cells[3].Value.ToString();
                            // Any exception from the delete, the query or the reload is swallowed.
                            // If removing the file throws, the Paper row is left in place.
                            try
                            {
                                FileInfo File1 = new FileInfo(strFilePath);
                                if (File1.Exists)
                                {
                                    // The file is removed before the row, and a file that is
                                    // already gone does not stop the row from being deleted.
                                    System.IO.File.Delete(strFilePath);
                                }
                                sqlText = "Delete from Paper ";
                                sqlText = sqlText + " Where MSPaper = " + SqlIntegerOrEmpty(paperGrid.Rows[i].Cells[9].Value.ToString().Trim());

                                bool bRes = processData.DoSQL(sqlText);
                                LoadPaperGrid();
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("File ảnh giấy tờ này không tồn tại trong bộ hồ sơ, vui lòng kiểm tra lại !", GlobalDefining.messCaption);
                    }
                }
                else
                {
                    DialogResult dlResult = MessageBox.Show("Không có file ảnh để xóa !", GlobalDefining.messCaption);
                }
            }

        }

        #endregion

        #region Function - Progress

        /// <summary>
        /// Uses the same file dialog as grid column 6, but only writes the chosen path into the
        /// given box. Nothing is copied or stored.
        /// </summary>
        private void BrowseImageFile(TextBox objTextbox)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images files | *.pdf;*.jpg;*.png;*.bmp";
            dlg.InitialDirectory = Application.ExecutablePath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != null && dlg.CheckFileExists)
                {
                    objTextbox.Text = dlg.FileName;
                }
            }
        }
        /// <summary>
        /// Resolves the box's path the way SaveScanToRecord writes it. Text starting with a
        /// backslash is relative to the startup folder, and any other text is taken as a full path.
        /// </summary>
        private void OpenImageFile(TextBox objTextbox)
        {
            string strFilePath = "";
            if (objTextbox.Text != "")
            {
                // Neu file bat dau tu \: Lay ca duong dan
                if (objTextbox.Text.Substring(0, 1) == "\\")
                {
                    // The startup path has no trailing backslash, so appending a path that starts
                    // with one gives a valid full path.
                    strFilePath = Application.StartupPath + objTextbox.Text;
                }
                else
                {
                    strFilePath = objTextbox.Text;
                }
                FileInfo File1 = new FileInfo(strFilePath);
                if (File1.Exists)
                {
                    Process prc = System.Diagnostics.Process.Start(strFilePath);
                }
                else
                {
                    DialogResult dlResult = MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", GlobalDefining.messCaption);
                }
            }
            else
            {
                DialogResult dlResult = MessageBox.Show("Không có file ảnh giấy tờ để mở !", GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Copies the scan into &lt;startup&gt;\HoSo\ under the name "-&lt;MSHoSo&gt;&lt;ext&gt;",
        /// writes the relative path into column strColName, and puts that path back into the box.
        /// The UPDATE sets this column only on the HoSo row whose MSHoSo matches.
        /// </summary>
        private void SaveScanToRecord(TextBox objTextbox, string strColName, string strMSHoSo)
        {

            string strPath, strFileName = "";
            string strPath1 = "";
            if (objTextbox.Text.Trim() != "")
            {
                string strDongBo = "";
                // strDongBo is empty, so the target folder is HoSo under the startup folder and
                // the file name begins with a dash.
                strPath = Application.StartupPath + "\\HoSo\\" + strDongBo;

                if (!Directory.Exists(strPath))
                {
                    DirectoryInfo DIF = Directory.CreateDirectory(strPath);
                }

                // Copy file to this path
                if (objTextbox.Text.Trim().Substring(0, 1) != "\\")
                {
                    int iCol = objTextbox.Text.Trim().LastIndexOf("\\");
                    string strFileName1 = objTextbox.Text.Trim().Substring(iCol + 1);
                    iCol = strFileName1.LastIndexOf(".");
                    // The extension is taken from the last dot with the dot kept, as in the grid
                    // upload.
                    string strExt = strFileName1.Substring(iCol);

                    // Tao ten file chung
                    strFileName = strDongBo + "-" + strMSHoSo + strExt;
                    strPath1 = "\\HoSo\\" + strDongBo  + "\\" + strFileName;
                    strFileName = strPath + "\\" + strFileName;
                    // Copying with overwrite set to true replaces an earlier scan for the same
                    // MSHoSo, because the name depends only on the record id and the extension.
                    System.IO.File.Copy(objTextbox.Text.Trim(), strFileName, true);
                    sqlText = "Update HoSo set " + strColName + " = '" + SqlText(strPath1) + "'";
                    sqlText = sqlText + " Where MSHoSo = " + SqlNumber(strMSHoSo);
                    processData.DoSQL(sqlText);
                    // Writing the relative path back makes the next save skip the copy and lets
                    // OpenImageFile resolve it against the startup folder.
                    objTextbox.Text = strPath1;
                }
            }
        }
        #endregion

        #region Function - Data -Sub
        /// <summary>
        /// Xác định xem Giấy tờ số bao nhiêu?
        /// </summary>
        /// <returns></returns>
        private int NextPaperNumber()
        {
            // Starts at 1 so an empty grid yields paper number 1.
            int iRes = 1;
            int iMax = 0, iNum=0;
            // Tim so thu tu giay to lon nhat
            foreach (DataGridViewRow rowPaper in paperGrid.Rows)
            {
                try
                {
                    // The check skips cells with no value, such as the grid's blank new-row line.
                    if (rowPaper.Cells[1].Value != null)
                    {
                        // A failed TryParse resets iNum to 0, so a cell that is not a number never
                        // raises the maximum and no stale value from an earlier row is reused.
                        int.TryParse(rowPaper.Cells[1].Value.ToString(), out iNum);
                        if (iNum > iMax)
                        {
                            iMax = iNum;
                        }
                    }
                }
                catch
                {
 
                }
            }
            iMax++;
            iRes = iMax;
            return iRes;
        }
        private void SaveAllPapers()
        {
            // An empty grid returns at once, without showing the confirmation message.
            if (paperGrid.Rows.Count < 1)
            {
                return;
            }
            foreach (DataGridViewRow rowPaper in paperGrid.Rows)
            {
                // Only rows that already have an MSPaper key in cell 9 are written. Rows not yet
                // stored are skipped.
                if (rowPaper.Cells[9].Value != null)
                {
                    sqlText = "Update Paper set ";
                    if (rowPaper.Cells[1].Value != null)
                    {
                        // Cells map by position: 1 is Num, 2 FileName, 3 FilePath, 4 LoaiGiayTo
                        // and 5 LichSu.
                        sqlText = sqlText + " Num = " + SqlIntegerOrEmpty(rowPaper.Cells[1].Value.ToString());
                    }
                    else
                     {
                        sqlText += " Num = null";
                    }

                    if (rowPaper.Cells[2].Value != null)
                    {
                        sqlText = sqlText + ", FileName = '" + SqlText(rowPaper.Cells[2].Value.ToString()) + "'";
                    }
                    else
                     {
                        sqlText += ", Filename = null";
                    }

                    if (rowPaper.Cells[3].Value != null)
                    {
                        sqlText = sqlText + ", FilePath = '" + SqlText(rowPaper.Cells[3].Value.ToString()) + "'";
                    }
                    else
                     {
                        sqlText += ", FilePath = null";
                    }

                    if (rowPaper.Cells[4].Value != null)
                    {
                        sqlText = sqlText + ", LoaiGiayTo = '" + SqlText(rowPaper.Cells[4].Value.ToString()) + "'";
                    }
                    else
                     {
                        sqlText += ", LoaiGiayTo = null";
                    }
                    if(rowPaper.Cells[5].Value != null)
                    {
                        bool bLichSu = false;
                        bool.TryParse(rowPaper.Cells[5].Value.ToString(), out bLichSu);
                        sqlText = sqlText + ", LichSu = " + bLichSu;
                    }
                    else
                    {
                        // A checkbox cell with no value is stored as false.
                        sqlText += ", LichSu = false ";
                    }
                    
                    sqlText = sqlText + " Where MSPaper = " + SqlIntegerOrEmpty(rowPaper.Cells[9].Value.ToString());

                    // Each row is sent as its own UPDATE. Results are not checked, so the message
                    // below appears even if some writes fail.
                    processData.DoSQL(sqlText);
                    
                }
            } // End For
            MessageBox.Show("Da cap nhat thong tin ho so quet!", GlobalDefining.messCaption);
        }
        private string GetMaxRecordId()
        {
            // Returns "0" when the result set is empty or the maximum is null, as it is for an
            // empty table.
            string strRes = "0";
            sqlText = "SELECT Max(MSHoSoQuet) as maxHoSoQuet from HoSoQuet";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    if(dt.Rows[0]["maxHoSoQuet"].ToString() != "")
                    {
                        strRes = dt.Rows[0]["maxHoSoQuet"].ToString();
                    }
                }
                dt.Dispose();
            }
            return strRes;
        }
        private string FindRecordId(string strSoHieuToBanDo, string strSoThuTuThua)
        {
            // Returns the first matching id as text, or an empty string when no row matches.
            string strRes = "";
            sqlText = "SELECT MSHoSoQuet from HoSoQuet Where SoHieuToBanDo = " + SqlIntegerOrEmpty(strSoHieuToBanDo);
            sqlText += " and SoThuTuThua = " + SqlIntegerOrEmpty(strSoThuTuThua);
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    if(dt.Rows[0]["MSHoSoQuet"].ToString() != "")
                    {
                        strRes = dt.Rows[0]["MSHoSoQuet"].ToString();
                    }
                }
                dt.Dispose();
            }
            
            return strRes;
        }
        private static string SqlText(string value)
        {
            // Null becomes an empty string, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal: "it's" becomes "it''s".
            return value == null ? "" : value.Replace("'", "''");
        }
        private static string SqlIntegerOrEmpty(string value)
        {
            long number;
            // Returns the number in canonical form, so " 42" becomes "42" and "007" becomes "7".
            // Text that is not a whole number, or that falls outside the long range, such as
            // "12a", gives an empty string.
            return long.TryParse(value, out number) ? number.ToString() : "";
        }
        #endregion

        #region Function - FormEvent
        /// <summary>
        /// Su kien khi nhan btnBrowes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChooseStorageFolder(object sender, EventArgs e)
        {
            // The subfolder choice is read from the radio button and stored together with the
            // chosen folder.
            exportFolderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            exportFolderDialog.ShowNewFolderButton = false;
            DialogResult result = exportFolderDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                int iSubFolder = 1;
                if (!subFolderYesRadioButton.Checked)
                {
                    iSubFolder = 0;
                    // strSubFolder is set whenever a folder is picked, even if neither database
                    // write below succeeds.
                    GlobalDefining.strSubFolder = "0";
                }
                else
                {
                    iSubFolder = 1;
                    GlobalDefining.strSubFolder = "1";
                }
                string strAng = exportFolderDialog.SelectedPath;
                scanFolderTextBox.Text = strAng;

                // A dialog that returns OK with an empty path leaves the database and strPaperPath
                // unchanged.
                if (strAng != "")
                {
                    sqlText = "Insert into Paperpath(MSXa, SubFolder, PaperPath) Values('" + GlobalDefining.strMaXa + "', " + iSubFolder + ", '" + SqlText(strAng) + "')";
                    // The insert is tried first. When it returns false, such as when the commune
                    // already has a Paperpath row, the existing row is updated instead.
                    // strPaperPath changes only after one of the two writes succeeds.
                    bool bRes = processData.DoSQL(sqlText);
                    if (bRes)
                    {
                        GlobalDefining.strPaperPath = strAng;
                    }
                    else
                    {
                        sqlText = "Update Paperpath set PaperPath = '" + SqlText(strAng) + "', SubFolder =  " + iSubFolder;
                        sqlText = sqlText + " Where MSXa = '" + GlobalDefining.strMaXa + "'";
                        bRes = processData.DoSQL(sqlText);
                        if (bRes)
                        {
                            GlobalDefining.strPaperPath = strAng;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nhan nut luu thong tin chinh
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        private void OnSaveAllButtonClick(object sender, EventArgs e)
        {
            SaveAllPapers();
        }

        #endregion
        private string ExtractTrailingCode(string _MSSoThuTu)
        { 
            // Lay ma
            string strMSSoThuTu= "";
            // Keeps the last six characters only when the input is longer than six, so "ABC123456"
            // gives "123456". Shorter input leaves the code empty.
            if (_MSSoThuTu.Length > 6)
            {
                strMSSoThuTu = _MSSoThuTu.Substring(_MSSoThuTu.Length - 6);
            }
            Int64 temp = 0;
            Int64.TryParse(strMSSoThuTu, out temp);
            // An empty code, a code that is not a number, or one that parses to zero, such as
            // "000000", all return a single space.
            if (temp == 0) strMSSoThuTu = " ";
            return strMSSoThuTu;
        }

        private void OnFormShown(object sender, EventArgs e)
        {

        }
    }
}
