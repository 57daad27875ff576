using CrystalDecisions.CrystalReports.Engine;

// The women's visit reports. Their layouts (.rpt) are not here: each report holds the
// parameters and tables the visit form gives it (see stubs/CrystalReports.cs).
namespace ClinicApp.Women.Report
{
    /// <summary>The visit card: patient, visit, previous births and pregnancy-card parameters.</summary>
    public class mreportvisit : ReportClass { }

    public class mreportvisitEN : ReportClass { }

    /// <summary>The visit details: the visit parameters with the prescription, lab, images and report tables.</summary>
    public class AllVisitDetialsCR : ReportClass { }

    public class AllVisitDetialsEnCR : ReportClass { }
}
