/*
 * Keeps the City table through one name box and a grid, with CityId_NewUpdate choosing whether
 * save adds or updates. A left click on a grid row switches to edit mode for that state, and
 * btn_new returns to add mode with the next free id shown. currentMouseClickRow remembers the row
 * the mouse last hit, and the context menu's delete and the grid's Delete key act on that row
 * only. After a successful add or delete the grid is refilled and the form goes back to add mode;
 * after an update it stays on the edited state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>States (table City): list, add, edit and delete; opened from the patient card.</summary>
    public partial class CityManagementFrm : Form
    {
        /// <summary>
        /// Row index last hit by the mouse, or -1; every refill and delete resets it because row
        /// indexes no longer match after the grid is rebuilt.
        /// </summary>
        int currentMouseClickRow = -1;
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>-1 while adding; otherwise the id of the state being edited.</summary>
        private int CityId_NewUpdate = -1;

        public CityManagementFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Errors while reading are shown and swallowed, but the row mark and the count label
        /// (label 264 followed by the row count) are still updated, so a failed read shows a
        /// partial or empty grid.
        /// </summary>
        private void FillCityDGV()
        {
            try
            {
                dgv_city.Rows.Clear();
                foreach (DataRow dr in City.GetAllCityAsDataTable().Rows)
                    dgv_city.Rows.Add(dr["cID"].ToString(), dr["cName"].ToString());
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_city.Rows.Count;
        }

        private void CityManagementFrm_Load(object sender, EventArgs e)
        {
            // The column names cID and cName are what the mouse and delete handlers read cells by,
            // so they must match.
            dgv_city.Columns.Add("cID", tlt.GetTextLabel(33));
            dgv_city.Columns["cID"].Width = 50;
            dgv_city.Columns.Add("cName", tlt.GetTextLabel(56));
            dgv_city.Columns["cName"].Width = 250;
            BL.MyTools.InitialGridView(dgv_city);
            FillCityDGV();
            // The form opens in add mode with a fresh id displayed.
            btn_new.PerformClick();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // In add mode the id is fetched again at save time, so it can differ from the one
                // shown in txt_cId; the duplicate check runs only when adding, so an edit is
                // checked by Is_valid alone.
                City c = new City { CID = CityId_NewUpdate == -1 ? City.GetNewCityID() : CityId_NewUpdate, CName = txt_cName.Text };
                if (!c.Is_valid || (CityId_NewUpdate == -1 && c.Is_Exist()))
                    MessageBox.Show(c.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (CityId_NewUpdate == -1)
                {
                    if (City.AddCity(c))
                    {
                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FillCityDGV();
                        // After an add the form resets to add mode, while the update branch below
                        // only refills and keeps the loaded id.
                        btn_new.PerformClick();
                    }
                    else MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (City.UpdateCity(c, CityId_NewUpdate))
                {
                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    FillCityDGV();
                }
                else MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Focus returns to the name box whatever the outcome.
            txt_cName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            CityId_NewUpdate = -1;
            txt_cName.Text = "";
            txt_cId.Text = City.GetNewCityID().ToString();
            txt_cName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CityManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                // Enter moves to the next control as Tab would.
                case Keys.Enter: SendKeys.Send("{tab}"); break;
            }
        }

        private void dgv_city_MouseDown(object sender, MouseEventArgs e)
        {
            int row = dgv_city.HitTest(e.X, e.Y).RowIndex;
            // HitTest gives -1 for the header or the empty area, so such a click clears the mark
            // and leaves the edit state as it was.
            currentMouseClickRow = row >= 0 && row < dgv_city.Rows.Count ? row : -1;
            if (currentMouseClickRow < 0) return;
            dgv_city.ClearSelection();
            dgv_city.Rows[row].Selected = true;
            if (e.Button == MouseButtons.Left)
            {
                // a left click loads the row for editing; a right click only selects it for the menu
                CityId_NewUpdate = Convert.ToInt32(dgv_city.Rows[row].Cells["cID"].Value);
                txt_cId.Text = CityId_NewUpdate.ToString();
                txt_cName.Text = dgv_city.Rows[row].Cells["cName"].Value.ToString();
            }
        }

        private void dgv_city_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete acts on the mouse-marked row, not on the keyboard's current row; other keys
            // fall through to F8 and F4 shortcuts.
            if (e.KeyCode == Keys.Delete) deleteToolStripMenuItem.PerformClick();
            else CityManagementFrm_KeyDown(sender, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow < 0) return;
            try
            {
                int id = Convert.ToInt32(dgv_city.Rows[currentMouseClickRow].Cells["cID"].Value);
                // a state that has towns or patients is kept
                if (City.CheckCityExitsInDBTables(id))
                    MessageBox.Show(tlt.GetTextLabel(388), "", MessageBoxButtons.OK);
                else if (MessageBox.Show(tlt.GetTextLabel(454), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (City.DeleteCity(id))
                    {
                        MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                        FillCityDGV();
                        btn_new.PerformClick();
                    }
                    else MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Reset after every outcome, so a second delete needs a fresh click.
            currentMouseClickRow = -1;
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns to add mode and drops any unsaved name before reloading the grid.
            btn_new.PerformClick();
            FillCityDGV();
        }
    }
}
