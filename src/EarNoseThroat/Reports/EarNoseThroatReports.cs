using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.EarNoseThroat.Reports
{
    // The ear-nose-throat reports. Each holds the parameters (doctor, patient and visit texts) and,
    // for the visit-details reports, the tables PerscriptionDatatable, visitAnalysisDataTable,
    // aikoImagesDataTable and reportDataTable that EarNoseThroatVisitFrm sets on it.

    /// <summary>Short visit report, Arabic layout.</summary>
    public class EarNoseThroatVisitReportCR : ReportClass { }

    /// <summary>Short visit report, English layout.</summary>
    public class EarNoseThroatVisitReportEnCR : ReportClass { }

    /// <summary>Visit-details report, Arabic layout.</summary>
    public class AllEarNoseThroatVisitDetialsCR : ReportClass { }

    /// <summary>Visit-details report, English layout.</summary>
    public class AllEarNoseThroatVisitDetialsEnCR : ReportClass { }
}
