namespace ClinicApp.PL
{
    /// <summary>The visit forms' name for the report preview of src/Radiology/ReportFrom.</summary>
    public class CRReportView : Radiology.ReportFrom.CRReportView { }
}

namespace ClinicApp.Ophthalmology.ReportsFroms
{
    public class CRReportView : Radiology.ReportFrom.CRReportView { }
}
