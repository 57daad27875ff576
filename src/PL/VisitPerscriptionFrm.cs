/*
 * Edits a visit's prescription in a dialog: the caller sets VID, Form_mode and optionally PerList
 * and AdvicesSelected, then reads them back after close. Load fills the drug grid and ticks the
 * advices. Save rebuilds both properties; closing any other way leaves them as they were.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>
    /// The visit's prescription: drug lines, and advices ticked from PublicValues of type "Advice".
    /// Hands back PerList (drugs, then one line per advice) and AdvicesSelected (the advices' ids).
    /// </summary>
    public partial class VisitPerscriptionFrm : Form
    {
        public int VID;
        public string Form_mode;
        public List<Perscription> PerList { get; set; }
        public int[] AdvicesSelected { get; set; }
        /// <summary>
        /// Parallel to clb_advices.Items: checklist index i is the advice with id adviceIDs[i].
        /// AddAdvice is the only place either list grows.
        /// </summary>
        private List<int> adviceIDs = new List<int>();

        public VisitPerscriptionFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void VisitPerscriptionFrm_Load(object sender, EventArgs e)
        {
            // A PerList from an earlier save wins over the database; only update mode reads stored
            // rows.
            List<Perscription> shown = PerList ?? (Form_mode == "update" ? Perscription.GetPerscriptionListByVisitID(VID) : new List<Perscription>());
            foreach (Perscription p in shown.Where(p => p.AdviceID == 0))
                dgv_drugs.Rows.Add(p.DrugName, p.CalName, p.PCnt, p.HUse, p.Notes);
            // Stored advice lines have AdviceID > 0 and drug lines have 0; e.g. AdviceIDs 3 and 8
            // give ticked {3, 8}.
            int[] ticked = AdvicesSelected ?? shown.Where(p => p.AdviceID > 0).Select(p => p.AdviceID).ToArray();
            foreach (DataRow dr in PublicValues.GetAllPublicValuesAsDataTable("Advice").Rows)
                AddAdvice(Convert.ToInt32(dr["vID"]), dr["vName"].ToString(), ticked.Contains(Convert.ToInt32(dr["vID"])));
        }

        private void AddAdvice(int id, string name, bool ticked)
        {
            adviceIDs.Add(id);
            clb_advices.Items.Add(name, ticked);
        }

        private void btn_addAdvice_Click(object sender, EventArgs e)
        {
            if (txt_newAdvice.Text.Trim() == "") return;
            PublicValues val = new PublicValues { VID = PublicValues.GetNewPublicValuesID(), VName = txt_newAdvice.Text.Trim(), VType = "Advice" };
            // Only on a true result is the advice listed, ticked, and the text box cleared.
            if (PublicValues.AddPublicValues(val))
            {
                AddAdvice(val.VID, val.VName, true);
                txt_newAdvice.Text = "";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so the read below sees its value.
            dgv_drugs.EndEdit();
            // Rows with a blank drug name and the new-row placeholder are dropped.
            List<Perscription> list = dgv_drugs.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && !string.IsNullOrWhiteSpace(Convert.ToString(r.Cells[0].Value)))
                .Select(r => new Perscription { VID = VID, DrugName = Convert.ToString(r.Cells[0].Value), CalName = Convert.ToString(r.Cells[1].Value),
                    PCnt = Convert.ToString(r.Cells[2].Value), HUse = Convert.ToString(r.Cells[3].Value), Notes = Convert.ToString(r.Cells[4].Value) }).ToList();
            // e.g. ticked indices 0 and 2 with adviceIDs [5, 9, 12] give [5, 12].
            AdvicesSelected = clb_advices.CheckedIndices.Cast<int>().Select(i => adviceIDs[i]).ToArray();
            list.AddRange(AdvicesSelected.Select(id => new Perscription { VID = VID, AdviceID = id }));
            PerList = list;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
