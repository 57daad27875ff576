// Stand-in for Crystal Reports (CrystalDecisions.*), a report renderer that is not rebuilt here.
// A report holds the parameters and data tables it is given; the .rpt layouts are not loaded.
// CrystalReportViewer shows them as text; PrintToPrinter prints that text when a printer exists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; set; }
    }

    public class RequestContext { }

    public class ExportOptions { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ParameterFieldDefinition : IParameterField
    {
        public string Name { get; internal set; }
        public object CurrentValue { get; set; }
    }

    /// <summary>Parameters in the order they were first reached; with no layout, reaching an index creates it.</summary>
    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();
        public int Count => list.Count;
        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new ParameterFieldDefinition());
                return list[index];
            }
        }
        public ParameterFieldDefinition this[string name] => list.Find(p => p.Name == name);
        /// <summary>The field of that name, else the first one reached by index only, else a new one.</summary>
        internal ParameterFieldDefinition Take(string name)
        {
            var f = this[name] ?? list.Find(p => p.Name == null);
            if (f == null) list.Add(f = new ParameterFieldDefinition());
            f.Name = name;
            return f;
        }
        public IEnumerator<ParameterFieldDefinition> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    public class Section { }

    public class Sections
    {
        readonly List<Section> list = new List<Section>();
        public Section this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Section());
                return list[index];
            }
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Table
    {
        public string Name { get; internal set; }
        public DataTable Data { get; private set; }
        public void SetDataSource(object val)
        {
            Data = val as DataTable ?? (val as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault()
                ?? throw new ArgumentException("A DataTable or DataSet is required.", nameof(val));
        }
    }

    /// <summary>Tables by name, in the order they were first reached.</summary>
    public class Tables : IEnumerable<Table>
    {
        readonly List<Table> list = new List<Table>();
        /// <summary>
        /// Any name gives a table here, made empty on first use, whereas in Crystal Reports the
        /// tables are the layout's and an unknown name throws.
        /// </summary>
        public Table this[string name]
        {
            get
            {
                var t = list.Find(x => x.Name == name);
                if (t == null) list.Add(t = new Table { Name = name });
                return t;
            }
        }
        public IEnumerator<Table> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class ReportDocument : Component
    {
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public Database Database { get; } = new Database();
        /// <summary>Copies sent to PrintToPrinter (recorded, as there may be no printer).</summary>
        public int PrintedCopies { get; private set; }

        /// <summary>
        /// A name not yet set adds a parameter here, or names one reached only by index, whereas
        /// Crystal Reports takes its parameters from the loaded layout and throws for a name it
        /// does not define.
        /// </summary>
        public void SetParameterValue(string name, object val) => DataDefinition.ParameterFields.Take(name).CurrentValue = val;
        public void SetParameterValue(int index, object val) => DataDefinition.ParameterFields[index].CurrentValue = val;

        /// <summary>
        /// Only a DataSet or DataTable is accepted here, each table going to the report table of
        /// its TableName, whereas Crystal Reports also takes other sources such as an IDataReader
        /// or an IEnumerable of objects.
        /// </summary>
        public void SetDataSource(object val)
        {
            if (val is DataSet ds) foreach (DataTable t in ds.Tables) Database.Tables[t.TableName].SetDataSource(t);
            else if (val is DataTable dt) Database.Tables[dt.TableName].SetDataSource(dt);
            else throw new ArgumentException("A DataTable or DataSet is required.", nameof(val));
        }

        /// <summary>
        /// startPage and endPage are ignored here, so every page of the text is printed, whereas in
        /// Crystal Reports they bound the printed page range, with 0 for both meaning all pages.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPage, int endPage)
        {
            PrintedCopies += nCopies;
            if (PrinterSettings.InstalledPrinters.Count == 0) return;
            string[] lines = ToText().Split('\n');
            int next = 0;
            using (var pd = new PrintDocument())
            {
                pd.PrinterSettings.Copies = (short)nCopies;
                pd.PrinterSettings.Collate = collated;
                pd.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = SystemFonts.DefaultFont.GetHeight(e.Graphics);
                    for (; next < lines.Length && y + h <= e.MarginBounds.Bottom; next++, y += h)
                        e.Graphics.DrawString(lines[next], SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Length;
                    if (!e.HasMorePages) next = 0;
                };
                pd.Print();
            }
        }

        /// <summary>The report as plain text: its parameters, then each table's rows.</summary>
        public string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine(GetType().Name).AppendLine();
            foreach (var p in DataDefinition.ParameterFields) sb.AppendLine(p.Name + ": " + p.CurrentValue);
            foreach (var t in Database.Tables.Where(x => x.Data != null))
            {
                sb.AppendLine().AppendLine("[" + t.Name + "]");
                sb.AppendLine(string.Join(" | ", t.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in t.Data.Rows) sb.AppendLine(string.Join(" | ", r.ItemArray));
            }
            return sb.ToString();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Only None is defined here, while the Crystal Reports enum also has other panel views, such
    /// as the group tree.
    /// </summary>
    public enum ToolPanelViewType { None }

    /// <summary>Shows the report source's text in a read-only box.</summary>
    public class CrystalReportViewer : Control
    {
        readonly TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        object source;

        public CrystalReportViewer() { Controls.Add(box); }

        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public BorderStyle BorderStyle { get => box.BorderStyle; set => box.BorderStyle = value; }
        public object ReportSource { get => source; set { source = value; ShowReport(); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            box.Bounds = ClientRectangle; // the box fills the viewer (Dock.Fill is not kept here under Mono)
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        void ShowReport() => box.Text = (source as ReportDocument)?.ToText().Replace("\r\n", "\n").Replace("\n", "\r\n") ?? "";
    }
}
