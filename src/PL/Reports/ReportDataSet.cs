/*
 * Builds in code a DataSet with five tables whose table and column names must match what the
 * reports bind to. Each table is created through Add, which gives every listed column the default
 * string type. Each table is exposed through a read-only property that is set once in the
 * constructor.
 */
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL.Reports
{
    /// <summary>The tables the visit reports are bound to, by name, with their columns.</summary>
    public class ReportDataSet : DataSet
    {
        public DataTable PerscriptionDatatable { get; }
        public DataTable visitAnalysisDataTable { get; }
        public DataTable aikoImagesDataTable { get; }
        public DataTable reportDataTable { get; }
        public DataTable analysisRequestDataTable { get; }

        public ReportDataSet() : base("ReportDataSet")
        {
            PerscriptionDatatable = Add("PerscriptionDatatable", "ID", "drugIDName", "calIDName", "pCnt", "hUse", "notes");
            visitAnalysisDataTable = Add("visitAnalysisDataTable", "ID", "aName", "aVal");
            aikoImagesDataTable = Add("aikoImagesDataTable", "ID", "imagePath");
            // The image column is added on its own because it holds bytes, not the string type
            // that Add gives.
            aikoImagesDataTable.Columns.Add("image", typeof(byte[]));
            reportDataTable = Add("reportDataTable", "ID");
            analysisRequestDataTable = Add("analysisRequestDataTable", "ID", "aName", "notes");
        }

        private DataTable Add(string name, params string[] columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
                table.Columns.Add(column);
            return table;
        }
    }

    /// <summary>The lab request sheet (AnalysisRequestFrm): analysisRequestDataTable with the doctor, patient and lab parameters.</summary>
    public class AnalysisRequestCR : ReportClass { }
}
