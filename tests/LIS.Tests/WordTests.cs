/*
 * Drives Word through its interop the way the document forms do. Template builds the .dot path
 * under Template\ beside the test binaries. Merge walks a document's fields and types a value over
 * each MERGEFIELD whose name has one, returning every name it parsed. The save tests open a blank
 * document and then one from a template, merge only the second, and save under a per-test
 * temporary folder. Each save test then reads the output as text: the ToTrinh test checks the
 * .doc, and the land-register test checks both the .doc and the exported PDF. The theory checks
 * that each shipped template's fields all parse and all vanish once every name has a value.
 * Dispose deletes the whole output tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The document jobs: a form opens a shipped template from Template\ through Word, types each
    /// value over its MERGEFIELD, saves the document under &lt;MaXa&gt;\... and (the land-register
    /// book) exports a PDF, the way FrmDangKy.ExportDocument and
    /// frmSoDiaChinhDienTu2.ExportLandRegisterWorkbook do.
    /// </summary>
    public class WordTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and Dispose
        /// removes it with everything in it.
        /// </summary>
        private readonly string outDir = Path.Combine(Path.GetTempPath(), "LIS.WordTests." + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
        }

        /// <summary>
        /// Trailing separators are trimmed before "\Template\" is added, so a BaseDirectory of
        /// C:\bin\ gives C:\bin\Template\ToTrinh.dot rather than a doubled backslash.
        /// </summary>
        private static string Template(string name)
        {
            // As the forms build it: StartupPath + "\Template\<name>.dot".
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\Template\\" + name + ".dot";
        }

        /// <summary>The forms' merge loop; returns the names of the fields it found.</summary>
        private static List<string> Merge(Application wordApp, Document wordDocument, IDictionary<string, string> values)
        {
            List<string> names = new List<string>();
            foreach (Field field in wordDocument.Fields)
            {
                Range range = field.Code;
                string src = range.Text;
                if (src.StartsWith(" MERGEFIELD"))
                {
                    // A field code reads like " MERGEFIELD HoTen \* MERGEFORMAT". The name is the
                    // text from index 11, just past " MERGEFIELD", up to the first backslash,
                    // trimmed, which gives "HoTen". A code with no backslash makes iend -1, and
                    // Substring then throws.
                    int iend = src.IndexOf("\\");
                    string srcfield = src.Substring(11, iend - 11).Trim();
                    // Names are added for every field found, with or without a value, and repeated
                    // names are added each time they occur.
                    names.Add(srcfield);
                    string value;
                    if (values.TryGetValue(srcfield, out value))
                    {
                        // Typing over the selected field replaces it with plain text, which is why
                        // filled fields are absent from the saved file and Fields.Count falls.
                        field.Select();
                        wordApp.Selection.TypeText(value);
                    }
                }
            }
            return names;
        }

        [Fact]
        public void ToTrinh_SavesTheDocumentWithTheValuesInPlaceOfTheFields()
        {
            // Null is passed here for each optional ref argument, where the land-register test
            // passes Missing.Value.
            object missingValue = null;
            Application wordApp = new Application();
            Document wordDocument = new Document();
            wordApp.Visible = false;
            // The blank document is added first and then replaced by the template document; only
            // the second is merged and saved.
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            object filename = Template("ToTrinh");
            wordDocument = wordApp.Documents.Add(ref filename, ref missingValue, ref missingValue, ref missingValue);

            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "HoTen", "Nguyen Van An" }, { "ThuaDat", "120" }, { "ToBanDo", "5" },
                { "DienTich", "150,5" }, { "TenXa", "Hồng Phong" },
            };
            List<string> names = Merge(wordApp, wordDocument, values);

            string dir = Path.Combine(outDir, "22001", "ToTrinhQuyetDinh");
            Directory.CreateDirectory(dir);
            // The path is joined with literal backslashes as the forms do and names the same
            // folder as dir. The pattern is <MaXa>\ToTrinhQuyetDinh\<map
            // sheet>-<parcel>-ToTrinh.doc, here 22001 and 5-120, matching the merged ToBanDo and
            // ThuaDat.
            object oSaveAsFile = outDir + "\\22001\\ToTrinhQuyetDinh\\5-120-ToTrinh.doc";
            wordDocument.SaveAs(ref oSaveAsFile, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            // SaveAs has already written the file, so Close is told not to save again.
            object saveChanges = false;
            ((_Document)wordDocument).Close(ref saveChanges, ref missingValue, ref missingValue);
            ((_Application)wordApp).Quit(ref missingValue, ref missingValue, ref missingValue);

            Assert.Contains("HoTen", names);
            Assert.Contains("ThoiHanSuDung", names);
            // The file is read as ASCII. The saved format starts with an RTF header, so the ASCII
            // value "Nguyen Van An" and any remaining field codes can be found as plain text.
            string saved = File.ReadAllText(Path.Combine(dir, "5-120-ToTrinh.doc"), Encoding.ASCII);
            Assert.StartsWith("{\\rtf1", saved);
            Assert.Contains("Nguyen Van An", saved);
            Assert.DoesNotContain("MERGEFIELD HoTen ", saved);
            Assert.DoesNotContain("MERGEFIELD TenXa ", saved);
            // Fields with no value stay fields.
            Assert.Contains("MERGEFIELD ThoiHanSuDung ", saved);

            // The saved document opens again with only the unfilled fields.
            Application again = new Application();
            object savedFile = oSaveAsFile;
            Document reopened = again.Documents.Add(ref savedFile, ref missingValue, ref missingValue, ref missingValue);
            // names holds one entry per field found, so the count of names without a value equals
            // the number of fields that should survive the save.
            Assert.Equal(names.Count(n => !values.ContainsKey(n)), reopened.Fields.Count);
        }

        [Fact]
        public void SoDiaChinh_SavesTheBookPageAndItsPdf()
        {
            // Missing.Value marks each optional interop argument as not given.
            object oMissing = System.Reflection.Missing.Value;
            Application oWordApp = new Application();
            Document oWordDoc = oWordApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            object oTemplate = Template("SoDiaChinh01");
            oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
            Merge(oWordApp, oWordDoc, new Dictionary<string, string> { { "HoVaTen", "Lê Thị Hoa" }, { "SoThuaDat", "77" }, { "ToBanDo", "12" } });

            string dir = Path.Combine(outDir, "22001", "22001SDC", "22001-12");
            Directory.CreateDirectory(dir);
            // tPath names the same folder as dir, built the way the form builds it:
            // <MaXa>\<MaXa>SDC\<MaXa>-<map sheet>, here 22001\22001SDC\22001-12. The page is saved
            // as <parcel>.doc and .pdf, here 77.
            string tPath = outDir + "\\22001\\22001SDC\\22001-12";
            object fileName1 = tPath + "\\77.doc";
            ((_Document)oWordDoc).SaveAs(ref fileName1, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing);
            // The export writes the whole document as a print-optimized PDF with no bookmarks, and
            // the last argument is passed as Missing.Value.
            object oEndOfDoc = System.Reflection.Missing.Value;
            ((_Document)oWordDoc).ExportAsFixedFormat(tPath + "\\77.pdf", WdExportFormat.wdExportFormatPDF, false,
                WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument, 1, 1,
                WdExportItem.wdExportDocumentContent, false, true, WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                true, true, false, ref oEndOfDoc);
            ((_Document)oWordDoc).Close(ref oMissing, ref oMissing, ref oMissing);
            ((_Application)oWordApp).Quit(ref oMissing, ref oMissing, ref oMissing);

            Assert.True(File.Exists(Path.Combine(dir, "77.doc")));
            string pdf = File.ReadAllText(Path.Combine(dir, "77.pdf"), Encoding.ASCII);
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.EndsWith("%%EOF\n", pdf);
            // The checks look for unaccented text, for example "Le Thi Hoa" for the merged "Lê Thị
            // Hoa", since the PDF is searched as ASCII.
            Assert.Contains("SO DIA CHINH", pdf);
            Assert.Contains("Le Thi Hoa", pdf);
            Assert.Contains("Thua dat so: 77; to ban do so: 12", pdf);
        }

        /// <summary>
        /// Supplies one theory case per shipped template name, 18 in all.
        /// </summary>
        public static IEnumerable<object[]> Templates()
        {
            foreach (string name in new[] { "TBChuyenQuyen5a", "BienbanXetDuyet", "TBCapDoi5c", "PhuLuc15", "TBChuyenMD5b",
                "PhieuChuyenTTDC", "ToTrinh", "ToTrinh5", "QuyetDinh", "ToTrinhCapGiay", "TBCongKhaiCapGiay", "KetThucCongKhai",
                "SoDiaChinh01", "SoDiaChinh012", "SoDiaChinh019", "SoDiaChinh11", "SoDiaChinh2", "SoDiaChinh3" })
            {
                yield return new object[] { name };
            }
        }

        [Theory]
        [MemberData(nameof(Templates))]
        public void EveryShippedTemplate_HasMergeFieldsTheFormsCanName(string name)
        {
            object missing = null;
            Application wordApp = new Application();
            object template = Template(name);
            Document document = wordApp.Documents.Add(ref template, ref missing, ref missing, ref missing);
            // Every name is filled (all fields gone) once the forms' loop has typed over each.
            Dictionary<string, string> all = new Dictionary<string, string>();
            foreach (Field field in document.Fields)
            {
                Assert.StartsWith(" MERGEFIELD ", field.Code.Text);
                // The first backslash must come after index 12, so the span Merge takes from index
                // 11 is at least two characters long and Substring cannot throw.
                Assert.True(field.Code.Text.IndexOf("\\") > 12, field.Code.Text);
                // Indexing into the dictionary collapses repeated names into one key, and "x"
                // serves as the value for each.
                all[field.Code.Text.Substring(11, field.Code.Text.IndexOf("\\") - 11).Trim()] = "x";
            }
            Assert.NotEmpty(all);
            Merge(wordApp, document, all);
            // No fields left means the merge loop typed over every field in the template.
            Assert.Equal(0, document.Fields.Count);
        }
    }
}
