/*
 * Fills the merge fields of a Word template with the commune name and dotted fill-in blanks, saves
 * the result as a .doc file in a per-commune folder named after the selected batch, then shuts
 * Word down and opens the saved file with the shell. It relies on form-level state shared with the
 * rest of the class: the Word application and document fields, missingValue and flagFalse for
 * optional COM arguments, communeName, batchComboBox and dataAccess. Order matters: the document
 * must be saved before it is closed and Word quits, and the file is opened only after Word is
 * released.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Word;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Summary description for frmXetDuyetDonDangKy.
    /// </summary>
    public partial class frmXetDuyetDonDangKy : System.Windows.Forms.Form
    {
        private void CreateEndNoticeDocument(object sender, System.EventArgs e)
        {
            command = new System.Data.OleDb.OleDbCommand();
            try
            {
                dataAccess.oConnect.Open();
            }
            catch
            {
            }

            // Every text value starts empty, so the checks below always swap in dotted blanks,
            // leaving lines for the reader to fill in by hand.
            string placeName = "";
            string noticeText = "";
            string extraText = "";
            string dayText = " . . . ";
            string monthText = " . . . ";
            string yearText = " . . . . . . ";
            string startDateText = "";
            string endDateText = " . . . . . ";
            if (noticeText == "") noticeText = " . . . . . . . . . . ";
            if (extraText == "") extraText = " . . . . . . . . . . . ";
            if (placeName == "") placeName = " . . . . . . . . . . . ";
            if (startDateText == "") startDateText = "ngày . . . tháng . . . năm . . . . . ";
            if (endDateText == "") endDateText = "ngày . . . tháng . . . năm . . . . . ";

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = true;

            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            // The template is expected in a Template folder beside the executable.
            object templatePath = System.Windows.Forms.Application.StartupPath + "\\Template\\KetThucCongKhai.dot";
            wordDocument = wordApp.Documents.Add(ref templatePath, ref missingValue, ref missingValue, ref missingValue);

            int fieldCount = 0;
            // fieldCount goes up for every field, merge field or not.
            foreach (Microsoft.Office.Interop.Word.Field field in wordDocument.Fields)
            {
                fieldCount += 1;
                Microsoft.Office.Interop.Word.Range codeRange = field.Code;
                string codeText = codeRange.Text;
                // Word field code text begins with a space, so the prefix test includes it.
                if (codeText.StartsWith(" MERGEFIELD"))
                {
                    // The name runs from just after " MERGEFIELD" (11 characters) up to the first
                    // backslash. For " MERGEFIELD TenXa \* MERGEFORMAT" that gives " TenXa ",
                    // which trims to "TenXa". Each merge field code needs a backslash switch after
                    // its name, since a missing one gives -1 and Substring throws.
                    int separatorIndex = codeText.IndexOf("\\");
                    string fieldName = codeText.Substring(11, separatorIndex - 11);
                    fieldName = fieldName.Trim();

                    
                    if (fieldName == "VanBanCongKhai")
                    {
                        // Selecting the field and typing over the selection replaces the field
                        // with plain text.
                        field.Select();
                        wordApp.Selection.TypeText(noticeText);
                    }
                    if (fieldName == "TenXa")
                    {
                        field.Select();
                        // TenXa gets the commune name in upper case, while TenXa2 gets it
                        // unchanged.
                        wordApp.Selection.TypeText(communeName.ToUpper());
                    }
                    if (fieldName == "TenXa2")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(communeName);
                    }

                    if (fieldName == "NgayBatDau")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(startDateText);
                    }
                    // NgayCongKhai receives the same start-date text as NgayBatDau.
                    if (fieldName == "NgayCongKhai")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(startDateText);
                    }

                    if (fieldName == "DiaDanh")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(placeName);
                    }
                    
                    // Names are compared exactly and case-sensitively, so this spelling must match
                    // the template.
                    if (fieldName == "Diadanh2")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(placeName);
                    }

                    if (fieldName == "NgayKetThuc")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(endDateText);
                    }
                    
                    if (fieldName == "ngay")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(dayText);
                    }
                    
                    if (fieldName == "thang")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(monthText);
                    }
                    
                    if (fieldName == "nam")
                    {
                        field.Select();
                        wordApp.Selection.TypeText(yearText);
                    }
                    
                }
            }

            string batchName = batchComboBox.Text;
            // Output goes into a CongKhaiXetDuyet subfolder under a folder named by the commune
            // code.
            string path = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\CongKhaiXetDuyet";

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            // The batch combo box text becomes the file-name prefix. An empty selection yields
            // "-KetThucThongBao.doc".
            object fileName = path + "\\" + batchName + "-KetThucThongBao.doc";
            wordDocument.SaveAs(ref fileName, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);

            // flagFalse is passed as the SaveChanges argument. The content was already written by
            // SaveAs.
            wordDocument.Close(ref flagFalse, ref missingValue, ref missingValue);
            wordApp.Visible = false;

            wordDocument = null;
            // Quits the Word instance created above so it does not stay running after the document
            // is closed.
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            wordApp = null;

            // Opens the saved file with its associated application, using the same path that
            // SaveAs wrote to.
            System.Diagnostics.Process.Start(path + "\\" + batchName + "-KetThucThongBao.doc");
        }
        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true, that is, on a call
            // through Dispose() and not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
