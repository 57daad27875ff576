/*
 * Shows a Crystal Reports document in a maximized viewer. A caller assigns _report before the form
 * loads, and Load binds it as the viewer's source; if it is null, the viewer stays empty.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ClinicApp.Radiology.BL;

namespace ClinicApp.Radiology.ReportFrom
{
    public partial class CRReportView : Form
    {
        public ReportClass _report;

        public CRReportView()
        {
            InitializeComponent();
        }

        private void CRCRReportView_Load(object sender, EventArgs e)
        {
            if (_report != null)
            {
                this.crystalReportViewer1.ReportSource = _report ;
                this.crystalReportViewer1.Refresh();
            }
        }
    }
}
