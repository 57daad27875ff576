/*
 * Lists one patient's radiology visits in a read-only grid and lets the user edit or delete them.
 * The caller sets PId before showing the form; Load shows the patient's number and name, builds
 * the three columns and fills them from RadVisit. Mouse-down, double-click and delete all work on
 * one shared row index, currentMouseClickRow. Editing opens RadVisitFrm modally in "update" mode
 * and reloads the grid when it closes. A delete runs only when RadVisit reports that the visit is
 * not found in the related tables, and only after the user confirms.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.Radiology.DBC;
using ClinicApp.Radiology.BL;
using ClinicApp.Radiology.ReportFrom;
using ClinicApp.DBC;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace ClinicApp.Radiology.PL
{
    public partial class RadVisitShowFrm : Form
    {
        private RadVisit visit;

        private int pId;
        /// <summary>
        /// Must be set before the form loads, because Load uses it for the patient name and for the
        /// visit query.
        /// </summary>
        public int PId
        {
            get { return pId; }
            set { pId = value; }
        }

        /// <summary>
        /// The grid row that the edit, delete and Delete-key actions apply to; -1 means none. It is
        /// reset after every reload and every delete attempt, because row indexes no longer point
        /// to the same visits afterwards.
        /// </summary>
        private int currentMouseClickRow = -1;

        /// <summary>
        /// Gives localized texts by numeric key for column headers, the row-count status and
        /// message boxes.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();

        public RadVisitShowFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// The column names vId, vDate and vTransDoctor are the keys that FillDgvData and the row
        /// handlers use to read and write cells, so this must run before FillDgvData.
        /// </summary>
        public void CreatDgvColumns()
        {
            dgv_radVisitShow.Columns.Add("vId", tlt.GetTextLabel(33));
            dgv_radVisitShow.Columns["vId"].Width = 50;
            dgv_radVisitShow.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_radVisitShow.Columns["vDate"].Width = 100;
            dgv_radVisitShow.Columns.Add("vTransDoctor", tlt.GetTextLabel(354));
            dgv_radVisitShow.Columns["vTransDoctor"].Width = 150;
            MyTools.InitialGridView(dgv_radVisitShow);


        }

        /// <summary>
        /// Rebuilds the grid from scratch, one row per DataRow, copying the three fields as
        /// strings. Because AllowUserToAddRows is false, each Rows.Add appends at index i. For
        /// three visits, rows 0, 1 and 2 are filled and the status reads label 279 followed by "3".
        /// After an exception the status is still updated with whatever rows exist.
        /// </summary>
        public void FillDgvData()
        {

            try
            {             
                DataTable dt = RadVisit.GetAllRadVisitByPatientIDAsDataTable(pId);
                // Clearing first keeps repeated reloads, such as after an edit, from duplicating
                // rows.
                dgv_radVisitShow.Rows.Clear();
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_radVisitShow.Rows.Add();
                    dgv_radVisitShow.Rows[i].Cells["vId"].Value = dr["vId"].ToString();
                    dgv_radVisitShow.Rows[i].Cells["vDate"].Value = dr["vDate"].ToString();
                    dgv_radVisitShow.Rows[i].Cells["vTransDoctor"].Value = dr["vTransDoctor"].ToString();
                    i++;
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            currentMouseClickRow = -1;
            ts_rowsCount.Text = this.tlt.GetTextLabel(279) +
                dgv_radVisitShow.Rows.Count.ToString();


        }

        /// <summary>
        /// Columns are created before filling, since FillDgvData addresses cells by column name.
        /// </summary>
        private void RadVisitShowFrm_Load(object sender, EventArgs e)
        {
            txt_patId.Text = pId.ToString();
            txt_patName.Text = Patient.GetPatientNameByID(pId);

            CreatDgvColumns();
            FillDgvData();

        }
        /// <summary>
        /// Acts only when the grid has rows. The button is disabled, and a worker thread re-enables
        /// it through BeginInvoke, because controls may only be changed on the UI thread. The wait
        /// message is then shown on the UI thread.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            if (dgv_radVisitShow.Rows.Count > 0)
            {
                btn_export.Enabled = false;
                System.Threading.Thread t =
                new System.Threading.Thread(
                    new System.Threading.ThreadStart(
                        () =>
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                btn_export.Enabled = true;
                            }));

                        }
                        ));
                t.Start();
                MyTools.WaitPleaseMsg();
            }
        }

        /// <summary>
        /// Works like btn_export_Click, but for the details button.
        /// </summary>
        private void btn_exportDetails_Click(object sender, EventArgs e)
        {
            if (dgv_radVisitShow.Rows.Count > 0)
            {
                btn_exportDetails.Enabled = false;
                System.Threading.Thread t =
                    new System.Threading.Thread(
                        new System.Threading.ThreadStart(
                            () =>
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    btn_exportDetails.Enabled = true;
                                }));

                            }
                            ));
                t.Start();
                MyTools.WaitPleaseMsg();
            }
        }

        private void RadVisitShowFrmFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 triggers the close button; every other key is ignored.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                default:
                    break;
            }
        }

        private void dgv_visitShow_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete goes through the menu item so that the same row and dependency checks apply.
            // Other keys are passed to the form handler so that F4 also works while the grid has
            // focus.
            if (e.KeyCode == Keys.Delete)
            {
                deleteToolStripMenuItem.PerformClick();
            }
            else
            {
                RadVisitShowFrmFrm_KeyDown(sender, e);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_visitShow_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header gives RowIndex -1, which the following check rejects.
            currentMouseClickRow = e.RowIndex;
            if (dgv_radVisitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int visitID = Convert.ToInt32(dgv_radVisitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                // The list is dimmed while the modal edit form is open, and full opacity is
                // restored afterwards.
                Opacity = 0.75;
                RadVisitFrm visFrm = new RadVisitFrm
                {
                    form_mode = "update",
                    visitID = visitID,
                    txt_patId = { Text = txt_patId.Text },
                    txt_patName = { Text = txt_patName.Text }
                };
                visFrm.CheckDemo();
                // ShowDialog is skipped if the CheckDemo call disposed the form.
                if (!visFrm.IsDisposed)
                    visFrm.ShowDialog();
                Opacity = 1;
                // Reloads so that changes made in the edit form appear.
                this.FillDgvData();
            }

        }

        /// <summary>
        /// Any mouse button selects the row under the pointer, so a right-click aims the context
        /// menu at that row. A click outside the rows sets -1, which disables the row actions.
        /// Exceptions here are ignored.
        /// </summary>
        private void dgv_visitShow_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_radVisitShow.HitTest(e.X, e.Y).RowIndex >= 0 &&
              dgv_radVisitShow.HitTest(e.X, e.Y).RowIndex < dgv_radVisitShow.Rows.Count)
                {
                    currentMouseClickRow = dgv_radVisitShow.HitTest(e.X, e.Y).RowIndex;

                    // Other selections are cleared first so that only the target row shows as
                    // selected.
                    dgv_radVisitShow.SelectedRows.Cast<DataGridViewRow>().ToList()
                    .ForEach(r =>
                    {
                        r.Selected = false;
                    });


                    dgv_radVisitShow.Rows[currentMouseClickRow].Selected = true;
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            { }
        }

        private void deleteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dgv_radVisitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                int visitID = Convert.ToInt32(dgv_radVisitShow.Rows[currentMouseClickRow].Cells["vId"].Value);
                // When this returns true, the visit is kept and message 215 is shown instead.
                if (!RadVisit.CheckRadVisitExitsInDBTables(visitID))
                {
                    if (MessageBox.Show( tlt.GetTextLabel(47), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (RadVisit.DeleteRadVisit(visitID))
                        {
                            MessageBox.Show(tlt.GetTextLabel(3), "");
                            // The row is removed locally rather than reloaded; the index is still
                            // valid because it is reset only afterwards.
                            dgv_radVisitShow.Rows.RemoveAt(currentMouseClickRow);

                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(48), "");
                        }
                    }
                }

                else
                {
                    MessageBox.Show(tlt.GetTextLabel(215), "", MessageBoxButtons.OK);
                }


                currentMouseClickRow = -1;
            }
            // Runs even when no row was targeted, so the count always matches the grid.
            ts_rowsCount.Text = this.tlt.GetTextLabel(279) +
                dgv_radVisitShow.Rows.Count.ToString();
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FillDgvData();
        }

        private void UpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the row chosen by the last mouse-down and otherwise follows the double-click
            // edit path.
            if (dgv_radVisitShow.Rows.Count > 0 && currentMouseClickRow >= 0)
            {

                int visitID = Convert.ToInt32(dgv_radVisitShow.Rows[currentMouseClickRow].Cells["vId"].Value);

                Opacity = 0.75;
                RadVisitFrm visFrm = new RadVisitFrm
                {
                    form_mode = "update",
                    visitID = visitID,
                    txt_patId = { Text = txt_patId.Text },
                    txt_patName = { Text = txt_patName.Text }
                };
                visFrm.CheckDemo();
                if (!visFrm.IsDisposed)
                    visFrm.ShowDialog();
                Opacity = 1;
                this.FillDgvData();



            }
        }

    }
}
