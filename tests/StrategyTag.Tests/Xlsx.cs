// Test helper: writes a one-sheet .xlsx (every cell a shared string, "" left empty) for the import tests.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace BRITEREX.Menu.Manage.StrategyTag.Tests
{
    /// <summary>
    /// Builds the package parts of a one-sheet workbook as text and zips them into an .xlsx file.
    /// </summary>
    public static class Xlsx
    {
        /// <summary>
        /// Each inner array is one row and each string one cell from column A on; an empty string
        /// writes no cell, though its row element is still written. For rows {"a","","b"} and {"b"}
        /// the shared strings are [a, b], giving A1=0, C1=1 and A2=1.
        /// </summary>
        public static string Write(string path, params string[][] rows)
        {
            // Shared strings hold each distinct non-empty value once, and a cell stores its
            // value's position in this list, so repeated values share one entry.
            var strings = rows.SelectMany(r => r).Where(v => v != "").Distinct().ToList();
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] == "") continue;
                    // Column letters come from 'A' + c, one letter per column, so references are
                    // single letters only for the first 26 columns.
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"s\"><v>" + strings.IndexOf(rows[r][c]) + "</v></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // The sheet in workbook.xml points to rId1 in workbook.xml.rels, which also links the
            // shared strings as rId2; these ids and targets must agree for a reader to find the
            // sheet and its strings.
            var parts = new[]
            {
                new[] { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/sharedStrings.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml\"/></Types>" },
                new[] { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                new[] { "xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"" + rel + "/sharedStrings\" Target=\"sharedStrings.xml\"/></Relationships>" },
                new[] { "xl/worksheets/sheet1.xml", sheet.ToString() },
                new[] { "xl/sharedStrings.xml", "<sst xmlns=\"" + main + "\">" + string.Concat(strings.Select(s => "<si><t>" + SecurityElement.Escape(s) + "</t></si>")) + "</sst>" },
            };
            // ZipFile.Open in Create mode makes a new file and fails if the path already exists;
            // each part is written as UTF-8 without a byte order mark.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var part in parts)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(part[0]).Open(), new UTF8Encoding(false)))
                    {
                        writer.Write(part[1]);
                    }
                }
            }
            // The path is returned so a caller can write the file and pass it on in one
            // expression.
            return path;
        }
    }
}
