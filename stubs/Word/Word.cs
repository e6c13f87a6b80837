// Stand-in for Microsoft Word's interop (Microsoft.Office.Interop.Word), a host program that is
// not rebuilt: only the members the project calls. It does the mail merge for real on RTF
// documents: Documents.Add(template) reads the template, Fields are its MERGEFIELD fields,
// Field.Select + Selection.TypeText put text in place of a field, SaveAs writes the merged RTF,
// ExportAsFixedFormat writes a PDF of the document's plain text. Paths are Windows paths, as
// Word takes them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0, wdExportOptimizeForOnScreen = 1 }

    public enum WdExportRange { wdExportAllDocument = 0, wdExportSelection = 1, wdExportCurrentPage = 2, wdExportFromTo = 3 }

    public enum WdExportItem { wdExportDocumentContent = 0, wdExportDocumentWithMarkup = 7 }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0, wdExportCreateHeadingBookmarks = 1, wdExportCreateWordBookmarks = 2 }

    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Selection Selection { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface _Document
    {
        Fields Fields { get; }
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks,
            ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr);
    }

    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection();
        }

        public bool Visible { get; set; }

        public Documents Documents { get; private set; }

        public Selection Selection { get; private set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document document in Documents.ToList())
            {
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }

        /// <summary>A Windows path as this machine's file system takes it.</summary>
        internal static string LocalPath(object path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.ToString().Replace('\\', '/') : path.ToString();
        }

        internal static bool IsGiven(object value)
        {
            return value != null && !(value is System.Reflection.Missing);
        }
    }

    public class Documents : IEnumerable<Document>
    {
        private readonly Application application;
        private readonly List<Document> items = new List<Document>();

        internal Documents(Application application)
        {
            this.application = application;
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>A new document from the template file, or a blank one when none is given.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // A template is read as Latin-1 RTF text, whatever the file's format, and NewTemplate,
            // DocumentType and Visible are ignored. Word opens any document format it knows and
            // honours these arguments.
            string rtf = Application.IsGiven(Template)
                ? File.ReadAllText(Application.LocalPath(Template), Document.Latin1)
                : "{\\rtf1\\ansi\\deff0 }";
            Document document = new Document(application, rtf);
            items.Add(document);
            // Add clears the single Selection, so TypeText writes nothing until a field is
            // selected. In Word, the selection moves to the start of the new document.
            application.Selection.Clear();
            return document;
        }

        internal void Remove(Document document)
        {
            items.Remove(document);
        }

        public IEnumerator<Document> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Document : _Document
    {
        internal static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly Application application;
        // The document's RTF in order: plain RTF text (string) and the fields (Field) between them.
        internal readonly List<object> Parts = new List<object>();

        public Document()
        {
        }

        internal Document(Application application, string rtf)
        {
            this.application = application;
            int start = 0;
            int at;
            while ((at = rtf.IndexOf("{\\field", start, StringComparison.Ordinal)) >= 0)
            {
                int end = Rtf.GroupEnd(rtf, at);
                Parts.Add(rtf.Substring(start, at - start));
                Parts.Add(new Field(this, rtf.Substring(at, end - at)));
                start = end;
            }
            Parts.Add(rtf.Substring(start));
        }

        internal Application Application
        {
            get { return application; }
        }

        public Fields Fields
        {
            get { return new Fields(Parts.OfType<Field>().ToList()); }
        }

        internal string RtfText
        {
            get { return string.Concat(Parts.Select(p => p is Field ? ((Field)p).Group : (string)p)); }
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks,
            ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat, Encoding and every other option are ignored: the file is always the
            // merged RTF in Latin-1. Word writes the format that FileFormat names.
            File.WriteAllText(Application.LocalPath(FileName), RtfText, Latin1);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // SaveChanges is ignored and nothing is saved, unlike Word, which saves first when
            // SaveChanges asks it to. A document made with the parameterless constructor has no
            // application, so closing it does nothing.
            if (application != null)
            {
                application.Documents.Remove(this);
                application.Selection.Clear();
            }
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            // ExportFormat, Range, From, To, OpenAfterExport and the other options are ignored.
            // The output is always a PDF of the whole document's plain text, without its
            // formatting and with accents dropped. Word lays out the pages in the format asked
            // for, XPS included.
            File.WriteAllBytes(Application.LocalPath(OutputFileName), Pdf.FromText(Rtf.PlainText(RtfText)));
        }
    }

    public class Fields : IEnumerable
    {
        private readonly List<Field> items;

        internal Fields(List<Field> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        // A snapshot: the loops replace fields while they run.
        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Field
    {
        private readonly Document document;

        internal Field(Document document, string group)
        {
            this.document = document;
            Group = group;
            int code = group.IndexOf("\\fldinst", StringComparison.Ordinal);
            if (code < 0)
            {
                Code = new Range("");
                return;
            }
            int codeEnd = Rtf.GroupEnd(group, group.LastIndexOf('{', code)) - 1;
            // The code text starts after the control word and its delimiting space.
            code += "\\fldinst".Length;
            if (group[code] == ' ') code++;
            Code = new Range(Rtf.PlainText(group.Substring(code, codeEnd - code)));
        }

        /// <summary>The field's RTF group as it stands in the document.</summary>
        internal string Group { get; private set; }

        /// <summary>The field code, e.g. " MERGEFIELD HoTen \* MERGEFORMAT ".</summary>
        public Range Code { get; private set; }

        public void Select()
        {
            document.Application.Selection.Select(document, this);
        }
    }

    public class Range
    {
        internal Range(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class Selection
    {
        private Document document;
        private int part = -1;

        internal void Select(Document document, Field field)
        {
            this.document = document;
            part = document.Parts.IndexOf(field);
        }

        internal void Clear()
        {
            document = null;
            part = -1;
        }

        /// <summary>Replaces the selected field by the text; further text follows it.</summary>
        public void TypeText(string Text)
        {
            // With no field selected, TypeText writes nothing, unlike Word, which types at the
            // insertion point.
            if (document == null || part < 0)
            {
                return;
            }
            object current = document.Parts[part];
            // The typed text replaces the selected field itself, field code and result alike, so
            // the merged file keeps no field there. Word keeps a field only where the selection
            // leaves one.
            document.Parts[part] = (current is Field ? "" : (string)current) + Rtf.Escape(Text);
        }
    }

    /// <summary>The little of RTF the merge needs.</summary>
    internal static class Rtf
    {
        /// <summary>The index just past the group that opens at <paramref name="start"/>.</summary>
        internal static int GroupEnd(string rtf, int start)
        {
            int depth = 0;
            for (int i = start; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '\\')
                {
                    i++;
                }
                else if (c == '{')
                {
                    depth++;
                }
                else if (c == '}' && --depth == 0)
                {
                    return i + 1;
                }
            }
            return rtf.Length;
        }

        internal static string Escape(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c == '\n')
                {
                    sb.Append("\\par ");
                }
                else if (c == '\r')
                {
                }
                else if (c > 127)
                {
                    sb.Append("\\u").Append((short)c).Append('?');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static readonly string[] SkippedGroups = { "fonttbl", "colortbl", "stylesheet", "info", "pict", "fldinst" };

        /// <summary>The text of an RTF fragment: control words and hidden groups dropped.</summary>
        internal static string PlainText(string rtf)
        {
            StringBuilder sb = new StringBuilder();
            Stack<bool> groups = new Stack<bool>();
            bool skip = false;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    groups.Push(skip);
                }
                else if (c == '}')
                {
                    skip = groups.Count > 0 && groups.Pop();
                }
                else if (c == '\r' || c == '\n')
                {
                }
                else if (c != '\\')
                {
                    if (!skip) sb.Append(c);
                }
                else if (i + 1 < rtf.Length)
                {
                    char n = rtf[++i];
                    if (n == '\\' || n == '{' || n == '}')
                    {
                        if (!skip) sb.Append(n);
                    }
                    else if (n == '*')
                    {
                        skip = true;
                    }
                    else if (n == '\'' && i + 2 < rtf.Length)
                    {
                        if (!skip) sb.Append(Latin1Char(Convert.ToByte(rtf.Substring(i + 1, 2), 16)));
                        i += 2;
                    }
                    else if (char.IsLetter(n))
                    {
                        int s = i;
                        while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                        string word = rtf.Substring(s, i - s);
                        int p = i;
                        if (i < rtf.Length && rtf[i] == '-') i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                        string param = rtf.Substring(p, i - p);
                        if (i >= rtf.Length || rtf[i] != ' ') i--;
                        if (SkippedGroups.Contains(word)) skip = true;
                        if (skip) continue;
                        if (word == "par" || word == "line") sb.Append('\n');
                        else if (word == "tab") sb.Append('\t');
                        else if (word == "u" && param.Length > 0)
                        {
                            sb.Append((char)(short)int.Parse(param));
                            // One fallback character follows \uN.
                            if (i + 1 < rtf.Length && rtf[i + 1] == '\\' && i + 2 < rtf.Length && rtf[i + 2] == '\'') i += 4;
                            else if (i + 1 < rtf.Length) i++;
                        }
                    }
                    else if (n == '~')
                    {
                        if (!skip) sb.Append(' ');
                    }
                }
            }
            return sb.ToString();
        }

        private static char Latin1Char(byte b)
        {
            return Encoding.GetEncoding(1252).GetString(new[] { b })[0];
        }
    }

    /// <summary>A plain PDF of text lines (Helvetica, A4), accents dropped.</summary>
    internal static class Pdf
    {
        internal static byte[] FromText(string text)
        {
            List<string> lines = new List<string>();
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                string rest = Ascii(line);
                do
                {
                    lines.Add(rest.Length > 95 ? rest.Substring(0, 95) : rest);
                    rest = rest.Length > 95 ? rest.Substring(95) : "";
                } while (rest.Length > 0);
            }
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < lines.Count; i += 55)
            {
                pages.Add(lines.Skip(i).Take(55).ToList());
            }

            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages.Count; i++)
            {
                StringBuilder content = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td\n");
                foreach (string line in pages[i])
                {
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private static string Ascii(string line)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in line.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD))
            {
                if (c == '\t') sb.Append("    ");
                else if (c >= 32 && c < 127) sb.Append(c);
                else if (char.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark) sb.Append('?');
            }
            return sb.ToString();
        }
    }
}
