/*
 * Fills Word notice templates from the registration form, saves each result as a .doc under the
 * commune's folder beside the executable, and then opens it. Each of the three methods follows the
 * same sequence. First it builds values from the form controls, with names and addresses passed
 * through textFormatter.ConvertToUnicode and a salutation picked from two check boxes. It then
 * starts a hidden Word instance, creates a document from a .dot template in the Template folder,
 * and types a value over every merge field it recognises. Finally it saves, closes, quits Word,
 * releases the COM objects and opens the file. The methods share the form's wordApp and
 * wordDocument fields, which each call reassigns, along with missingValue and saveChanges for the
 * optional COM arguments.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Builds the reissue notice from TBCapDoi5c.dot. Nothing is validated first, so empty
        /// boxes put empty text into the document, and empty map sheet and parcel boxes give the
        /// file name "--TBCapDoi.doc".
        /// </summary>
        void ExportReissueNotice()
        {
            // The full name is the trimmed family name, one space, then the trimmed given name; it
            // is converted with ConvertToUnicode a few lines further down, before any use.
            string strHoVaTen = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTuXung = "hộ ông(bà)";
            // The land address is the district combo text, a comma with no following space, then
            // provinceName, all converted as one string.
            string strDiaChiThuaDat = districtCombo.Text.Trim() + "," + provinceName;
            strDiaChiThuaDat = textFormatter.ConvertToUnicode(strDiaChiThuaDat);
            // The area goes into the document exactly as typed, with no trimming or conversion.
            string dienTich = areaBox.Text;
            strHoVaTen = textFormatter.ConvertToUnicode(strHoVaTen);
            // A household head gets "hộ ông" or "hộ bà", anyone else gets "ông" or "bà", and
            // maleCheckBox picks the male form. Every branch assigns a value, so the initial "hộ
            // ông(bà)" never reaches the document.
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "hộ ông";
                }
                else
                {
                    strTuXung = "hộ bà";
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "ông";
                }
                else
                {
                    strTuXung = "bà";
                }
            }

            // Each call starts its own hidden Word process and stores it in the shared wordApp
            // field, replacing any reference already held there.
            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            // The template path is relative to the executable's folder. Documents.Add with a .dot
            // creates a new untitled document based on it, so the later SaveAs writes a new file
            // and leaves the template unchanged.
            Object fileName = System.Windows.Forms.Application.StartupPath + "\\Template\\TBCapDoi5c.dot";
            wordDocument = wordApp.Documents.Add(ref fileName, ref missingValue, ref missingValue, ref missingValue);
            // Only fields whose code begins with " MERGEFIELD", leading space included, are
            // touched. Merge fields whose names match none of the tests below remain in the saved
            // document as fields.
            foreach (Field field in wordDocument.Fields)
            {

                Range range = field.Code;
                String fieldText = range.Text;
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    // The name is cut out between the 11-character prefix and the first backslash.
                    // For " MERGEFIELD HoTen \* MERGEFORMAT " the backslash is at index 18,
                    // Substring(11, 7) gives " HoTen ", and Trim yields "HoTen". The field code
                    // must contain a switch: if it has none, IndexOf returns -1, the length
                    // becomes negative, and Substring throws.
                    Int32 endMerge = fieldText.IndexOf("\\");
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                    if (fieldName == "HoTen")
                    {
                        // Selecting the whole field and then typing places the value where the
                        // field stood. TypeText works on the application-wide Selection, so the
                        // select must come immediately before the typing.
                        field.Select();
                        wordApp.Selection.TypeText(strHoVaTen);
                    }
                    if (fieldName == "DiaChiDat")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strDiaChiThuaDat);
                    }
                    if (fieldName == "DienTich")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(dienTich);
                    }
                    if (fieldName == "ChuHo")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strTuXung);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(administrativeUnit);
                    }
                    // "Xa" receives only the converted commune name. "TenXa" puts the unconverted
                    // administrativeUnit in front of it. "TenXa2" uses the converted full commune
                    // name in upper case.
                    if (fieldName == "Xa")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXa")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(administrativeUnit + textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXa2")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    // Day, month and year come from the local clock at export time as unpadded
                    // numbers, so 5 March gives "5" and "3".
                    if (fieldName == "Ngay")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }

                }
            }


            // A map sheet of "12" and a parcel of "345" give "12-345-TBCapDoi.doc". The output
            // folder is <startup path>\<strMaXa>\ThongBao\ and is created the first time it is
            // needed.
            String strTenFile = mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\"))
            {
                DirectoryInfo d = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\");
            }
            String strThuMuc = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\";
            Object saveAsFilename = strThuMuc + "\\" + strTenFile + "-TBCapDoi.doc";
            // Every optional SaveAs argument is left as missingValue, so Word applies its own
            // defaults for format and options.
            wordDocument.SaveAs(ref saveAsFilename, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            // Close comes after SaveAs, so the filled-in content is already on disk; saveChanges
            // only decides what happens to edits made after the save.
            wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);

            wordApp.Visible = false;
            // Quit ends the hidden Word process, and ReleaseComObject then drops this process's
            // references to the application and document wrappers.
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            int rel = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int relw = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            // Process.Start hands the saved path to the shell, which opens it in whatever program
            // is associated with .doc. This happens only after this code's Word instance has quit.
            System.Diagnostics.Process.Start(strThuMuc + "\\" + strTenFile + "-TBCapDoi.doc");        }
        /// <summary>
        /// Builds the registration notice from PhuLuc15.dot and saves it under ThongBaoDangKy,
        /// naming the file after the applicant instead of the parcel. It fills fewer fields than
        /// the other two notices: there is no address, area or "Xa".
        /// </summary>
        void ExportRegistrationNotice()
        {
            string strHoVaTen = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            // This copy of the name is taken before ConvertToUnicode runs, so the file name comes
            // from the raw text in the boxes.
            string strLocDauHoTen = strHoVaTen;
            string strTuXung = "hộ ông(bà)";

            strHoVaTen = textFormatter.ConvertToUnicode(strHoVaTen);
            // After locDau, every space is removed, so the family and given names run together
            // without a separator. Two applicants whose names reduce to the same text produce the
            // same file path.
            strLocDauHoTen = locDau(strLocDauHoTen).Replace(" ", "");
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "hộ ông";
                }
                else
                {
                    strTuXung = "hộ bà";
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "ông";
                }
                else
                {
                    strTuXung = "bà";
                }
            }

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            // As in the other notices, the template-based document created next replaces this
            // reference in wordDocument, and every later step works on that one.
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            Object fileName = System.Windows.Forms.Application.StartupPath + "\\Template\\PhuLuc15.dot";
            wordDocument = wordApp.Documents.Add(ref fileName, ref missingValue, ref missingValue, ref missingValue);
            foreach (Field field in wordDocument.Fields)
            {

                Range range = field.Code;
                String fieldText = range.Text;
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    Int32 endMerge = fieldText.IndexOf("\\");
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                    if (fieldName == "HoTen")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strHoVaTen);
                    }
                    if (fieldName == "ChuHo")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strTuXung);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(administrativeUnit);
                    }
                    // Here the whole administrativeUnit + communeName string goes through
                    // ConvertToUnicode, whereas the reissue notice converts only the commune name.
                    if (fieldName == "TenXa")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(administrativeUnit + communeName));
                    }
                    if (fieldName == "TenXa2")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "Ngay")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }

                }
            }



            // The output path is <startup path>\<strMaXa>\ThongBaoDangKy\<name>-TBCapGiay.doc, and
            // the folder is created if it is missing.
            String strTenFile = strLocDauHoTen;
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBaoDangKy\\"))
            {
                DirectoryInfo d = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBaoDangKy\\");
            }
            String strThuMuc = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBaoDangKy\\";
            Object saveAsFilename = strThuMuc + "\\" + strTenFile + "-TBCapGiay.doc";
            wordDocument.SaveAs(ref saveAsFilename, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);

            wordApp.Visible = false;
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            int rel = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int relw = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            System.Diagnostics.Process.Start(strThuMuc + "\\" + strTenFile + "-TBCapGiay.doc");
        }
        /// <summary>
        /// Builds the purpose-change notice from TBChuyenMD5b.dot, using the same inputs and field
        /// set as the reissue notice. It saves into the same ThongBao folder under the suffix
        /// -TBCMD, so both notices for one parcel can sit side by side.
        /// </summary>
        void ExportPurposeChangeNotice()
        {
            string strHoVaTen = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTuXung = "hộ ông(bà)";
            // The address and area are built exactly as in the reissue notice: district, a comma,
            // the province, then conversion, with the area taken as typed.
            string strDiaChiThuaDat = districtCombo.Text.Trim() + "," + provinceName;
            strDiaChiThuaDat = textFormatter.ConvertToUnicode(strDiaChiThuaDat);
            string dienTich = areaBox.Text;
            strHoVaTen = textFormatter.ConvertToUnicode(strHoVaTen);
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "hộ ông";
                }
                else
                {
                    strTuXung = "hộ bà";
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    strTuXung = "ông";
                }
                else
                {
                    strTuXung = "bà";
                }
            }

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            Object fileName = System.Windows.Forms.Application.StartupPath + "\\Template\\TBChuyenMD5b.dot";
            wordDocument = wordApp.Documents.Add(ref fileName, ref missingValue, ref missingValue, ref missingValue);
            foreach (Field field in wordDocument.Fields)
            {

                Range range = field.Code;
                String fieldText = range.Text;
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    // The field name is parsed the same way as in the other notices and needs the
                    // same backslash switch after the name.
                    Int32 endMerge = fieldText.IndexOf("\\");
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                    if (fieldName == "HoTen")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strHoVaTen);
                    }
                    if (fieldName == "DiaChiDat")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strDiaChiThuaDat);
                    }
                    if (fieldName == "DienTich")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(dienTich);
                    }
                    if (fieldName == "ChuHo")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(strTuXung);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(administrativeUnit);
                    }
                    if (fieldName == "Xa")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                    }
                    // In this notice "TenXa" is only the converted commune name, with no
                    // administrativeUnit in front, so its text matches the "Xa" field.
                    if (fieldName == "TenXa")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXa2")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "Ngay")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }

                }
            }


            // A map sheet of "12" and a parcel of "345" give "12-345-TBCMD.doc" in the ThongBao
            // folder.
            String strTenFile = mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
            if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\"))
            {
                DirectoryInfo d = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\");
            }
            String strThuMuc = System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\ThongBao\\";
            Object saveAsFilename = strThuMuc + "\\" + strTenFile + "-TBCMD.doc";
            wordDocument.SaveAs(ref saveAsFilename, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);

            wordApp.Visible = false;
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            // Word is quit before its wrappers are released, the same order the other two notices
            // use.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int relw = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            // The notice opens in the program associated with .doc once this code's Word instance
            // has been shut down.
            System.Diagnostics.Process.Start(strThuMuc + "\\" + strTenFile + "-TBCMD.doc");
        }
    }
}
