/*
 * Edits a visit's follow-up reviews in a dialog: the caller sets VID, Form_mode, VisitDate and
 * optionally RevList, then reads RevList back after close. Load shows RevList if it is set,
 * otherwise stored reviews in update mode. Save parses each filled date cell and replaces RevList
 * only if every one parses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>The visit's follow-up reviews: a date and a note each (a new row proposes a week after the visit).</summary>
    public partial class VisitReviewFrm : Form
    {
        public int VID;
        public string Form_mode;
        /// <summary>
        /// Defaults to now, so unless the caller sets it a new row proposes a week from today.
        /// </summary>
        public DateTime VisitDate { get; set; } = DateTime.Now;
        public List<Review> RevList { get; set; }

        public VisitReviewFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void VisitReviewFrm_Load(object sender, EventArgs e)
        {
            foreach (Review r in RevList ?? (Form_mode == "update" ? Review.GetReviewListByVisitID(VID) : new List<Review>()))
                dgv_rev.Rows.Add(r.RDate.ToShortDateString(), r.Info);
        }

        private void dgv_rev_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Dates live in the grid as short-date text; e.g. a visit on 1 March proposes 8 March.
            // Save parses them back.
            e.Row.Cells["rDate"].Value = VisitDate.AddDays(7).ToShortDateString();
        }

        /// <summary>Hands back the rows with a date; a date that can't be read stops the save.</summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            dgv_rev.EndEdit();
            List<Review> list = new List<Review>();
            foreach (DataGridViewRow row in dgv_rev.Rows)
            {
                DateTime date;
                // Rows with a blank date are skipped whatever their note says.
                if (row.IsNewRow || string.IsNullOrWhiteSpace(Convert.ToString(row.Cells["rDate"].Value))) continue;
                if (!DateTime.TryParse(row.Cells["rDate"].Value.ToString(), out date))
                {
                    // One unreadable date aborts the whole save, leaving RevList unchanged and the
                    // dialog open.
                    MessageBox.Show(new BL.TextLabelTools().GetTextLabel(17), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                list.Add(new Review { VID = VID, RDate = date, Info = Convert.ToString(row.Cells["info"].Value) });
            }
            RevList = list;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
