/*
 * Fills three Word templates (PhuLuc15.dot, TBCapDoi5c.dot and TBChuyenMD5b.dot) with the person
 * and commune details entered on this form, then saves each result as a .doc and opens it. Each
 * method follows the same path: it reads the form controls, picks a salutation from the household
 * and male checkboxes, starts a hidden Word instance and scans the template's MERGEFIELD codes.
 * Each field it recognises is replaced by typing text over it. The class fields wordApp and
 * wordDocument are reassigned on every call, and the Word objects are released only after the
 * document has been saved and closed and Word has quit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LIS.Components;
namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Builds the registration notice from PhuLuc15.dot. It fills name, salutation,
        /// administrative unit, commune and today's date, and names the output file after the
        /// person rather than the parcel.
        /// </summary>
        private void CreateRegistrationNotice()
        {
            // Surname and given name are each trimmed and joined with one space. For example,
            // "Nguyen " and " Van A" give "Nguyen Van A". This untouched copy feeds the file name,
            // while strName is converted below.
            string strName = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTenFile = strName;
            string MuonKyHieu = "hộ ông(bà)";
            string strStrDiaChiDat = placeNameComboBox.Text.Trim();
            string strMaDangKy = placeNameComboBox.Text;
            int i = 0;
            // An empty place-name box falls back to "CN", so strMaDangKy is never empty before it
            // goes through locDau.
            if (strMaDangKy == "")
            {
                strMaDangKy = "CN";
            }

            // Only the text typed into the HoTen field goes through ConvertToUnicode. The file
            // name is built from the raw name through locDau, with every space removed, so "Nguyen
            // Van A" becomes one run of characters with no gaps.
            strName = textFormatter.ConvertToUnicode(strName);
            strMaDangKy = (locDau(strMaDangKy).Replace(" ", ""));
            strTenFile = (locDau(strTenFile).Replace(" ", ""));

            // The two checkboxes choose one of four salutations: household and male gives "hộ
            // ông", household and not male gives "hộ bà", otherwise "ông" or "bà". The initial "hộ
            // ông(bà)" is always overwritten.
            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "hộ ông";
                }
                else
                {
                    MuonKyHieu = "hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "ông";
                }
                else
                {
                    MuonKyHieu = "bà";
                }
            }

            string strDienTichRieng = " . . . . . . . . . . . . . . . . . . ";
                         
            // A new, invisible Word instance is created for every notice. It is stored in the
            // shared field, so the cleanup at the end of this method releases the instance made
            // here.
            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
    
            // The template is looked up relative to the executable's folder, in
            // Template\PhuLuc15.dot. The document created from it replaces the previous value of
            // wordDocument.
            object strFileName = System.Windows.Forms.Application.StartupPath + "\\Template\\PhuLuc15.dot";
            wordDocument = wordApp.Documents.Add(ref strFileName, ref missing, ref missing, ref missing);

            string sDT;
            Microsoft.Office.Interop.Word.Field myMergeField;

            // Every field in the document is visited, but only MERGEFIELD codes are acted on. Any
            // other field kind is left as it is.
            foreach (Microsoft.Office.Interop.Word.Field myMergeField_collection in wordDocument.Fields)
            {
                i = i + 1;
                myMergeField = myMergeField_collection;

                Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;
            
                String fieldText = rngFieldCode.Text;
               
                // Field code text starts with a space, so the test includes it. " MERGEFIELD" is
                // 11 characters, which is why the name is read from index 11.
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    // The name ends at the first backslash, which is the start of a switch. For
                    // example, in " MERGEFIELD HoTen \* MERGEFORMAT " the backslash sits at index
                    // 18. Substring(11, 7) gives " HoTen ", and Trim leaves "HoTen". A merge field
                    // with no backslash makes IndexOf return -1, and Substring then throws.
                    Int32 endMerge = fieldText.IndexOf("\\");
                  
                    String fieldName = fieldText.Substring(11, endMerge - 11); 
                    fieldName = fieldName.Trim();
                  
                    // Names are matched exactly and case-sensitively. A merge field whose name
                    // matches none of the checks below is left in the saved document. Selecting a
                    // field and typing puts the value in place of the field.
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strName);
                    }
                    
                    if (fieldName == "ChuHo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(MuonKyHieu);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        // The administrative unit is typed as stored, without the Unicode
                        // conversion applied to the commune names.
                        wordApp.Selection.TypeText(adminUnit);
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        // Here the unit and the commune are joined first and the whole string is
                        // converted. The other two methods treat TenXa differently.
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(adminUnit + commune));
                    }
                    if (fieldName == "TenXa2")
                    {
                        myMergeField.Select();
                        // The full commune name is converted and then upper-cased with the current
                        // culture, for the heading.
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "Ngay")
                    {
                        myMergeField.Select();
                        // Day, month and year come from the clock at generation time and are not
                        // zero-padded: 5 March prints as "5" and "3".
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }
                }
            }
          
      
            // The registration notice is named after the person, so two people whose names reduce
            // to the same text after locDau write to the same path.
            sDT = strTenFile;
            // Check Co Thu Muc chua Giay Chung nhan hay chua, Neu chua co thi tao moi
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBaoDangKy\\"))
            {
                // The per-commune output folder is StartupPath\<strMaXa>\ThongBaoDangKy. It is
                // created on first use, before SaveAs needs it.
                DirectoryInfo ttt = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBaoDangKy\\");
            }

            string strPath;
            strPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBaoDangKy\\";
            Object vPath;
            vPath = strPath + "\\" + sDT + "-TBCapGiay.doc";
            
            // The document is saved under the name built from sDT with the suffix
            // "-TBCapGiay.doc". All other SaveAs options are left as missing, so Word uses its
            // defaults.
            wordDocument.SaveAs(ref vPath, ref missing, ref missing, ref missing, ref missing, ref missing,ref missing, ref missing,
    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            // The document is closed after it has been saved, using the shared saveOption field.
            wordDocument.Close(ref saveOption, ref missing, ref missing);
        


            //close the Word application
            wordApp.Visible = false;
            // Word quits before its COM objects are released. The release calls only drop this
            // process's references, and their returned counts are not checked.
            wordApp.Quit(ref missing, ref missing, ref missing);
            
            //clean up the Word objects from memory
            int tg = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            tg = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            
            // The saved file is opened through the shell, with whatever program is registered for
            // .doc. The path is rebuilt here the same way as for SaveAs.
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(strPath + "\\" + sDT + "-TBCapGiay.doc");
        }

        /// <summary>
        /// Builds the notice from TBCapDoi5c.dot. Besides the fields of the registration notice, it
        /// also fills the land address, the area and a separate commune field, and it names the
        /// file after the map sheet and parcel.
        /// </summary>
        private void CreateSecondCertificateNotice()
        {
            string strName = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTenFile = strName;
            string MuonKyHieu = "hộ ông(bà)";
            // The land address joins the parcel place name and the province with a comma and no
            // space. For example, "Thon 2" and "Ha Noi" give "Thon 2,Ha Noi" before conversion.
            string strStrDiaChiDat = textFormatter.ConvertToUnicode(parcelPlaceNameComboBox.Text.Trim() + "," + provinceName);
            string strMaDangKy = placeNameComboBox.Text;
            // The area is typed exactly as entered in areaBox, with no parsing or unit formatting.
            string strDienTichRieng = areaBox.Text;

            if (strMaDangKy == "")
            {
                strMaDangKy = "CN";
            }
            strName = textFormatter.ConvertToUnicode(strName);
            strMaDangKy = (locDau(strMaDangKy).Replace(" ", ""));
            strTenFile = (locDau(strTenFile).Replace(" ", ""));

            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "hộ ông";
                }
                else
                {
                    MuonKyHieu = "hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "ông";
                }
                else
                {
                    MuonKyHieu = "bà";
                }
            }

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            // Only the template differs from the first method up to the field loop. The same
            // hidden-instance setup applies.
            object strFileName = System.Windows.Forms.Application.StartupPath + "\\Template\\TBCapDoi5c.dot";
            wordDocument = wordApp.Documents.Add(ref strFileName, ref missing, ref missing, ref missing);

            int i = 0;
            string sDT;
            Microsoft.Office.Interop.Word.Field myMergeField;
            foreach (Microsoft.Office.Interop.Word.Field myMergeField_collection in wordDocument.Fields)
            {
                i = i + 1;
                myMergeField = myMergeField_collection;

                Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;

                String fieldText = rngFieldCode.Text;

                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    Int32 endMerge = fieldText.IndexOf("\\");

                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                  
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strName);
                    }
                    if (fieldName == "DiaChiDat") 
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strStrDiaChiDat);
                    }
                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strDienTichRieng);
                    }
                    if (fieldName == "ChuHo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(MuonKyHieu);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(adminUnit);
                    }
                    if (fieldName == "Xa")
                    {
                        myMergeField.Select();
                        // The Xa field gets just the converted commune name, without the
                        // administrative unit.
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        // In this method only the commune is converted, and the unit is prefixed
                        // unchanged. This differs from the first method, which converts both
                        // together.
                        wordApp.Selection.TypeText(adminUnit + textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa2")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "Ngay")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }

                }
                
            }

            // The file name is the map sheet and the parcel code joined by a hyphen. For example,
            // sheet "12" and parcel "345" give "12-345", and the saved file is
            // "12-345-TBCapDoi.doc". Empty boxes still produce a name such as "-".
            sDT = mapSheetBox.Text + "-" + parcelCodeTextBox.Text;
            // Check Co Thu Muc chua Giay Chung nhan hay chua, Neu chua co thi tao moi
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\"))
            {
                // These notices go to the ThongBao folder rather than ThongBaoDangKy, and it is
                // created if absent.
                DirectoryInfo ttt = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\");
            }

            string strPath;
            strPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\";
            Object vPath;
            vPath = strPath + "\\" + sDT + "-TBCapDoi.doc";
            
            wordDocument.SaveAs(ref vPath, ref missing, ref missing, ref missing, ref missing, ref missing,ref missing, ref missing,
    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            wordDocument.Close(ref saveOption, ref missing, ref missing);
   

            //close the Word application
            wordApp.Visible = false;
            wordApp.Quit(ref missing, ref missing, ref missing);
    
            //clean up the Word objects from memory
            int tg = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            tg = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
       
            // Opens the saved notice after Word has been shut down and released.
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(strPath + "\\" + sDT + "-TBCapDoi.doc");
        }

        /// <summary>
        /// Builds the notice from TBChuyenMD5b.dot. Its inputs, field set and output folder match
        /// the previous method. Only the template, the handling of TenXa and the "-TBCMD.doc"
        /// suffix differ.
        /// </summary>
        private void CreatePurposeChangeNotice()
        {
            string strName = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTenFile = strName;
            string MuonKyHieu = "hộ ông(bà)";
            string strStrDiaChiDat = textFormatter.ConvertToUnicode(parcelPlaceNameComboBox.Text.Trim() + "," + provinceName);
            string strMaDangKy = placeNameComboBox.Text;
            string strDienTichRieng = areaBox.Text;
            if (strMaDangKy == "")
            {
                strMaDangKy = "CN";
            }

            strName = textFormatter.ConvertToUnicode(strName);
            strMaDangKy = (locDau(strMaDangKy).Replace(" ", ""));
            strTenFile = (locDau(strTenFile).Replace(" ", ""));

            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "hộ ông";
                }
                else
                {
                    MuonKyHieu = "hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    MuonKyHieu = "ông";
                }
                else
                {
                    MuonKyHieu = "bà";
                }
            }

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            object strFileName = System.Windows.Forms.Application.StartupPath + "\\Template\\TBChuyenMD5b.dot";
            wordDocument = wordApp.Documents.Add(ref strFileName, ref missing, ref missing, ref missing);
        
            int i = 0;
            string sDT;
            Microsoft.Office.Interop.Word.Field myMergeField;
            foreach (Microsoft.Office.Interop.Word.Field myMergeField_collection in wordDocument.Fields)
            {
                i = i + 1;
                myMergeField = myMergeField_collection;
               
                Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;

                String fieldText = rngFieldCode.Text;
                
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    Int32 endMerge = fieldText.IndexOf("\\");
            
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strName);
                    }
                    if (fieldName == "DiaChiDat")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strStrDiaChiDat);
                    }
                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strDienTichRieng);
                    }
                    if (fieldName == "ChuHo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(MuonKyHieu);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(adminUnit);
                    }
                    if (fieldName == "Xa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        // Here TenXa receives only the converted commune name, the same text as
                        // Xa, with no administrative unit.
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa2")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "Ngay")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }

                }
            }

    
            // The naming key is the same map sheet and parcel pair. Because the suffix differs
            // from "-TBCapDoi", both notices for one parcel can sit in the same folder.
            sDT = mapSheetBox.Text + "-" + parcelCodeTextBox.Text;
            // Check Co Thu Muc chua Giay Chung nhan hay chua, Neu chua co thi tao moi
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\"))
            {
                Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\");
            }

            string strPath;
            strPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ThongBao\\";
            Object vPath;
            vPath = strPath + "\\" + sDT + "-TBCMD.doc";
        
            wordDocument.SaveAs(ref vPath, ref missing, ref missing, ref missing, ref missing, ref missing,ref missing, ref missing,
    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            wordDocument.Close(ref saveOption, ref missing, ref missing);


            //close the Word application
            wordApp.Visible = false;
            wordApp.Quit(ref missing, ref missing, ref missing);
            
            //clean up the Word objects from memory
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
          
            // Opens the saved .doc through the shell, with the program associated with that
            // extension.
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(strPath + "\\" + sDT + "-TBCMD.doc");
        }
    }
}
