/*
 * Dialog for one surgery record. Before showing it, the caller sets pID, vID and optionally
 * VisitDate and Sur. Load copies Sur into the fields, and Save builds a new Surgery from them; the
 * close button leaves Sur unchanged, so the caller can compare it after the form closes.
 */
using System;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>The surgery of a visit: shows the one given (Sur) and hands back the edited one on Save.</summary>
    public partial class SurgeryFrm : Form
    {
        public string Form_mode;
        public int pID;
        public int vID;
        public DateTime VisitDate { get; set; } = DateTime.Now;
        public Surgery Sur { get; set; }

        public SurgeryFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void SurgeryFrm_Load(object sender, EventArgs e)
        {
            // Without a surgery the date starts at the visit's date, which defaults to the moment
            // the form was created.
            dtp_sDate.Value = Sur != null ? Sur.SDate : VisitDate;
            if (Sur == null) return;
            txt_sName.Text = Sur.SName;
            txt_sPlace.Text = Sur.SPlace;
            txt_info.Text = Sur.Info;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Sur = new Surgery { VID = vID, PID = pID, SDate = dtp_sDate.Value, SName = txt_sName.Text, SPlace = txt_sPlace.Text, Info = txt_info.Text };
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
