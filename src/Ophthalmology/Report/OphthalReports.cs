using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.Ophthalmology.Report
{
    // The ophthalmology reports (their .rpt layouts are not here): each keeps the parameters and
    // tables its caller sets, as the Crystal stand-in does.

    /// <summary>The visit report (OphthalVisitFrm, btn_perPrint).</summary>
    public class mreportvisit : ReportClass { }
    public class mreportvisitEN : ReportClass { }

    /// <summary>The visit-details report with prescriptions, lab results and images.</summary>
    public class AllOphthalVisitDetialsCR : ReportClass { }
    public class AllOphthalVisitDetialsEnCR : ReportClass { }

    /// <summary>The glasses request.</summary>
    public class GalssesRequestCR : ReportClass { }
    public class GalssesRequestEnCR : ReportClass { }

    /// <summary>The eye-image request (ImagRequestFrm).</summary>
    public class ImgRequestCR : ReportClass { }
    public class ImgRequestEnCR : ReportClass { }
}
