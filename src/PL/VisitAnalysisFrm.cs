/*
 * Collects a visit's lab values, one grid row per stored analysis, and returns them through
 * LabList for the caller to read after the form closes. Rows are filled from LabList when the
 * caller passed one, otherwise from the stored results in update mode. Analyses added here are
 * stored right away as new "Analysis" public values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>The visit's lab results: a value (and main or not) per analysis; analyses are PublicValues of type "Analysis".</summary>
    public partial class VisitAnalysisFrm : Form
    {
        public int VID;
        public string Form_mode;
        public string PatientName;
        public List<ResultLab> LabList { get; set; }

        public VisitAnalysisFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void VisitAnalysisFrm_Load(object sender, EventArgs e)
        {
            txt_patName.Text = PatientName;
            List<ResultLab> shown = LabList ?? (Form_mode == "update" ? ResultLab.GetResultLabListByVisitID(VID) : new List<ResultLab>());
            foreach (DataRow dr in PublicValues.GetAllPublicValuesAsDataTable("Analysis").Rows)
            {
                // An analysis with no result shows an empty value and is marked main; a result
                // appears only when its AID equals the analysis vID.
                ResultLab r = shown.FirstOrDefault(x => x.AID == Convert.ToInt32(dr["vID"]));
                dgv_lab.Rows.Add(dr["vID"], dr["vName"], r == null ? "" : r.RVal, r == null || r.IsMain);
            }
        }

        private void btn_addAnalysis_Click(object sender, EventArgs e)
        {
            // A blank name adds nothing, and the row is added only if storing the new analysis
            // succeeds.
            if (txt_newAnalysis.Text.Trim() == "") return;
            PublicValues val = new PublicValues { VID = PublicValues.GetNewPublicValuesID(), VName = txt_newAnalysis.Text.Trim(), VType = "Analysis" };
            if (PublicValues.AddPublicValues(val))
            {
                dgv_lab.Rows.Add(val.VID, val.VName, "", true);
                txt_newAnalysis.Text = "";
            }
        }

        /// <summary>Hands back one result per analysis with a value.</summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being typed in, otherwise its value would be missed.
            dgv_lab.EndEdit();
            // Rows left blank produce no result, even when marked main.
            LabList = dgv_lab.Rows.Cast<DataGridViewRow>().Where(r => !string.IsNullOrWhiteSpace(Convert.ToString(r.Cells["rVal"].Value)))
                .Select(r => new ResultLab { VID = VID, AID = Convert.ToInt32(r.Cells["aID"].Value), RVal = r.Cells["rVal"].Value.ToString().Trim(),
                    IsMain = Convert.ToBoolean(r.Cells["isMain"].Value) }).ToList();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
