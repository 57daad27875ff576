/*
 * Builds a SpreadsheetML workbook as text in a StringBuilder and writes it to disk in one step.
 * The public method appends fixed heading rows, then a header row and one row per grid row, all
 * through AddRow or Cell, which wrap each value as an escaped string cell. Header and data loop
 * over the same visible columns in the same order, so every value sits under its header.
 */
using System;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>Writes grids to Excel workbooks (SpreadsheetML .xls files, which spreadsheets open; no Excel needed).</summary>
    public static class ExportToExcel
    {
        /// <summary>
        /// Writes the title, the patient's number and name, then the grid's visible columns with
        /// their headers, to ./Excel/&lt;title&gt; &lt;patient id&gt; &lt;time&gt;.xls; returns the file's path.
        /// </summary>
        public static string DrowVisitDetailsMultiGrid(DataGridView dgv, string patId, string patIdLabel, string patName, string patNameLabel, string title)
        {
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n"
                + "<Worksheet ss:Name=\"Sheet1\"><Table>\n");
            AddRow(xml, title);
            AddRow(xml, patIdLabel, patId);
            AddRow(xml, patNameLabel, patName);
            // An empty row separates the patient heading from the table.
            AddRow(xml);
            StringBuilder header = new StringBuilder("<Row>");
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible) header.Append(Cell(col.HeaderText));
            xml.Append(header).Append("</Row>\n");
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The grid's blank row for new input holds no data and is skipped.
                if (row.IsNewRow) continue;
                xml.Append("<Row>");
                foreach (DataGridViewColumn col in dgv.Columns)
                    if (col.Visible) xml.Append(Cell(Convert.ToString(row.Cells[col.Index].Value)));
                xml.Append("</Row>\n");
            }
            xml.Append("</Table></Worksheet>\n</Workbook>\n");
            Directory.CreateDirectory("./Excel");
            // Characters not allowed in file names become underscores, so title "A/B" and id 7
            // give "A_B 7" plus the time; the time uses hyphens because colons are not allowed,
            // and two exports in the same second get the same name.
            string file = Path.Combine("./Excel", string.Join("_", (title + " " + patId).Split(Path.GetInvalidFileNameChars())) + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".xls");
            File.WriteAllText(file, xml.ToString(), Encoding.UTF8);
            return file;
        }

        private static void AddRow(StringBuilder xml, params string[] cells)
        {
            xml.Append("<Row>");
            foreach (string text in cells) xml.Append(Cell(text));
            xml.Append("</Row>\n");
        }

        private static string Cell(string text)
        {
            // SecurityElement.Escape turns <, >, &, quotes and apostrophes into entities so any
            // text keeps the XML well-formed; null is written as an empty cell.
            return "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(text ?? "") + "</Data></Cell>";
        }
    }
}
