/*
 * Maintains the town list in a grid below an edit area. After each change the grid is refilled
 * from Town's joined table, and a hidden cID column keeps each town's state id so a clicked row
 * can set the state combo. TownId_NewUpdate decides whether Save adds or updates and is reset by
 * the New button. currentMouseClickRow holds the row the menu or Delete key acts on and is cleared
 * by each refill. Load must create the grid columns before FillTownDGV adds rows to them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>Towns, each of a state (table Town): list, add, edit and delete; opened from the patient card.</summary>
    public partial class TownManagementFrm : Form
    {
        /// <summary>
        /// Index of the row last clicked, or -1 when none; delete does nothing at -1.
        /// </summary>
        int currentMouseClickRow = -1;
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>-1 while adding; otherwise the id of the town being edited.</summary>
        private int TownId_NewUpdate = -1;

        public TownManagementFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void FillTownDGV()
        {
            try
            {
                // Rows are added by position, so the values follow the column order made in Load:
                // tID, tName, cName, cID.
                dgv_town.Rows.Clear();
                foreach (DataRow dr in Town.GetAllTownWithCityNameAsDataTable().Rows)
                    dgv_town.Rows.Add(dr["tID"].ToString(), dr["tName"].ToString(), dr["cName"].ToString(), dr["cID"].ToString());
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Row indexes can change with a refill, so a remembered click could point at another
            // town.
            currentMouseClickRow = -1;
            // The count is appended straight after label 264 with no separator added here.
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_town.Rows.Count;
        }

        private void TownManagementFrm_Load(object sender, EventArgs e)
        {
            dgv_town.Columns.Add("tID", tlt.GetTextLabel(33));
            dgv_town.Columns["tID"].Width = 50;
            dgv_town.Columns.Add("tName", tlt.GetTextLabel(56));
            dgv_town.Columns["tName"].Width = 150;
            dgv_town.Columns.Add("cName", tlt.GetTextLabel(455));
            dgv_town.Columns["cName"].Width = 150;
            dgv_town.Columns.Add("cID", "cID");
            // cID stays hidden; only the click handler reads it, to select the state.
            dgv_town.Columns["cID"].Visible = false;
            BL.MyTools.InitialGridView(dgv_town);
            // The combo shows cName while SelectedValue gives cID, which Save converts into the
            // town's CID.
            cbx_state.DataSource = City.GetAllCityAsDataTable();
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            FillTownDGV();
            // Starting in add mode shows the next id and focuses the name box.
            btn_new.PerformClick();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // A new town takes the id returned by Town.GetNewTownID at save time, not the id
                // shown in txt_tId; an edit keeps the id of the loaded row.
                Town t = new Town { TID = TownId_NewUpdate == -1 ? Town.GetNewTownID() : TownId_NewUpdate, TName = txt_tName.Text, CID = Convert.ToInt32(cbx_state.SelectedValue) };
                // The existence check runs only when adding; an invalid or existing town shows the
                // town's own Validation_text and nothing is saved.
                if (!t.Is_valid || (TownId_NewUpdate == -1 && t.Is_Exist()))
                    MessageBox.Show(t.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (TownId_NewUpdate == -1)
                {
                    if (Town.AddTown(t))
                    {
                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FillTownDGV();
                        // After an add the form returns to add mode for the next town; after an
                        // update it stays on the edited town.
                        btn_new.PerformClick();
                    }
                    else MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (Town.UpdateTown(t, TownId_NewUpdate))
                {
                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    FillTownDGV();
                }
                else MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Focus returns to the name box in every outcome, errors included.
            txt_tName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // the state stays as chosen, so several towns of one state go in one after another
            TownId_NewUpdate = -1;
            txt_tName.Text = "";
            txt_tId.Text = Town.GetNewTownID().ToString();
            txt_tName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TownManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                // Enter acts like Tab, so the fields can be filled in from the keyboard alone.
                case Keys.Enter: SendKeys.Send("{tab}"); break;
            }
        }

        private void cbx_state_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab keep their focus-moving role; every other typed character goes to the
            // shared handler.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
                BL.MyTools.KeyPressEnter(sender, e);
        }

        private void dgv_town_MouseDown(object sender, MouseEventArgs e)
        {
            int row = dgv_town.HitTest(e.X, e.Y).RowIndex;
            // A click on a header or on empty space gives a negative index and clears the
            // remembered row, so a later delete does nothing.
            currentMouseClickRow = row >= 0 && row < dgv_town.Rows.Count ? row : -1;
            if (currentMouseClickRow < 0) return;
            dgv_town.ClearSelection();
            dgv_town.Rows[row].Selected = true;
            if (e.Button == MouseButtons.Left)
            {
                // a left click loads the row for editing; a right click only selects it for the menu
                TownId_NewUpdate = Convert.ToInt32(dgv_town.Rows[row].Cells["tID"].Value);
                txt_tId.Text = TownId_NewUpdate.ToString();
                txt_tName.Text = dgv_town.Rows[row].Cells["tName"].Value.ToString();
                cbx_state.SelectedValue = Convert.ToInt32(dgv_town.Rows[row].Cells["cID"].Value);
            }
        }

        private void dgv_town_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts on the row last clicked with the mouse, not on a row reached with the
            // arrow keys.
            if (e.KeyCode == Keys.Delete) deleteToolStripMenuItem.PerformClick();
            else TownManagementFrm_KeyDown(sender, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow < 0) return;
            try
            {
                // The id is read before asking; the index is cleared at the end whatever happens,
                // so each delete needs a fresh click.
                int id = Convert.ToInt32(dgv_town.Rows[currentMouseClickRow].Cells["tID"].Value);
                // a town that patients live in is kept
                if (Town.CheckTownExitsInDBTables(id))
                    MessageBox.Show(tlt.GetTextLabel(388), "", MessageBoxButtons.OK);
                else if (MessageBox.Show(tlt.GetTextLabel(456), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (Town.DeleteTown(id))
                    {
                        MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                        FillTownDGV();
                        btn_new.PerformClick();
                    }
                    else MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            currentMouseClickRow = -1;
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Back to add mode first, then reload, discarding unsaved edits in the fields.
            btn_new.PerformClick();
            FillTownDGV();
        }
    }
}
