/*
 * Fills a grid with every analysis returned by PublicValues for type "Analysis", each unticked
 * with empty notes, and prints the ticked ones as a lab request. The caller must set PatientName
 * before the form loads, because Load copies it into the read-only box and the print step reads it
 * again for the report. On print, the ticked rows go into the report's analysisRequestDataTable
 * with the clinic's doctor, phone and address and the typed doctor and lab names as parameters,
 * and the report is either previewed or sent to the printer.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.PL.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL
{
    /// <summary>A lab request for the patient: the ticked analyses (PublicValues of type "Analysis") with notes, printed.</summary>
    public partial class AnalysisRequestFrm : Form
    {
        public string PatientName;
        BL.TextLabelTools tlt = new BL.TextLabelTools();

        public AnalysisRequestFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void AnalysisRequestFrm_Load(object sender, EventArgs e)
        {
            txt_patName.Text = PatientName;
            foreach (DataRow dr in PublicValues.GetAllPublicValuesAsDataTable("Analysis").Rows)
                dgv_analysis.Rows.Add(false, dr["vName"], "");
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // With no printer installed the user is asked (label 370) whether to go on, and
                // any answer but Yes stops here; going on always ends in the preview below, since
                // the printer count is still zero.
                if (PrinterSettings.InstalledPrinters.Count == 0 && MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // Commits a checkbox still being edited, so a tick on the current cell is counted.
                dgv_analysis.EndEdit();
                ReportDataSet ds = new ReportDataSet();
                // Each row's number is the table's count plus one, so ticked rows are numbered 1,
                // 2, 3 in grid order; ticking grid rows 2 and 5 gives numbers 1 and 2.
                foreach (DataGridViewRow row in dgv_analysis.Rows)
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                        ds.analysisRequestDataTable.Rows.Add(ds.analysisRequestDataTable.Rows.Count + 1, row.Cells["aName"].Value, row.Cells["notes"].Value);
                ReportClass report = new AnalysisRequestCR();
                report.SetDataSource(ds);
                report.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                report.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                report.SetParameterValue("PatientName_param", PatientName);
                report.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                report.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);
                report.SetParameterValue("DoctorName_param", txt_docName.Text);
                report.SetParameterValue("LabName_param", txt_labName.Text);
                // Previews when the setting asks for it or no printer exists; otherwise prints one
                // uncollated copy, with start and end page 0 meaning all pages.
                if (DAL.System_Varibles._PRINT_PREVIEW || PrinterSettings.InstalledPrinters.Count == 0)
                    new CRReportView { _report = report }.Show();
                else
                    report.PrintToPrinter(1, false, 0, 0);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
