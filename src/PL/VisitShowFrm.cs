/*
 * Lists every visit of patient PId in a grid and opens one for editing on a double click. Load
 * builds one column per key in columns, titled and sized from Visit's headers, then FillDgvData
 * adds the rows. FillDgvData runs again after each edit dialog closes so changes show. The visit
 * form's type is resolved by name at run time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>The visits of patient PId; a double click opens one for update in the visit form of _VISIT_CLASS.</summary>
    public partial class VisitShowFrm : Form
    {
        public int PId { get; set; }
        /// <summary>
        /// Load pairs these keys by position with the first headers from GetColumnsHeaders, so
        /// their order must match; the keys also become the grid column names.
        /// </summary>
        private static readonly string[] columns = { "vID", "vDate", "offers", "story", "aiko", "endoscopy", "diagnosis", "treatment", "notes" };
        private BL.TextLabelTools tlt = new BL.TextLabelTools();

        public VisitShowFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void VisitShowFrm_Load(object sender, EventArgs e)
        {
            txt_patId.Text = PId.ToString();
            txt_patName.Text = Patient.GetPatientNameByID(PId);
            int i = 0;
            // Take caps the headers at columns.Length, while i steps through columns in the same
            // order.
            foreach (KeyValuePair<string, int> header in new Visit().GetColumnsHeaders().Take(columns.Length))
                dgv_visitShow.Columns[dgv_visitShow.Columns.Add(columns[i++], header.Key)].Width = header.Value;
            BL.MyTools.InitialGridView(dgv_visitShow);
            FillDgvData();
        }

        public void FillDgvData()
        {
            dgv_visitShow.Rows.Clear();
            DataTable dt = new Visit().GetVisitsByPatient(PId);
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    dgv_visitShow.Rows.Add(columns.Select(c => (object)(c == "vDate" ? Convert.ToDateTime(dr[c]).ToShortDateString() : dr[c].ToString())).ToArray());
            ts_rowsCount.Text = tlt.GetTextLabel(279) + dgv_visitShow.Rows.Count;
        }

        /// <summary>Opens the visit as the program opens visit forms: Tag {"update", pID, vID}, after the form's CheckDemo().</summary>
        private void dgv_visitShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                Form frm = (Form)Activator.CreateInstance(Type.GetType(DAL.System_Varibles._VISIT_CLASS, true));
                frm.Tag = new List<string> { "update", PId.ToString(), dgv_visitShow.Rows[e.RowIndex].Cells["vID"].Value.ToString() };
                // CheckDemo is called only if the form has it; a form that disposes itself there
                // is not shown.
                frm.GetType().GetMethod("CheckDemo")?.Invoke(frm, null);
                if (frm.IsDisposed) return;
                // Dims this list while the modal form is open; the catch restores full opacity if
                // anything fails.
                Opacity = 0.75;
                frm.ShowDialog();
                Opacity = 1;
                // Reloads so edits made in the visit form appear.
                FillDgvData();
            }
            catch (Exception ex) { Opacity = 1; BL.MyTools.ShowError(ex); }
        }

        private void VisitShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
