/*
 * Lets the user list, add, edit and delete radiology image sub-type properties in a grid plus an
 * edit panel with a name box and a sub-type combo. Load builds the grid columns, binds the combo,
 * fills the grid, then runs the new-button handler so the form opens in add mode. Two fields carry
 * state between handlers: propId_NewUpdate chooses add or update on save, and currentMouseClickRow
 * is the grid row that delete acts on. Save builds a RadImageSubTypeProp from the controls,
 * validates it, stores it through the static RadImageSubTypeProp methods and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.Radiology.BL;
using ClinicApp.Radiology.DBC;

namespace ClinicApp.Radiology.PL
{
    public partial class RadImageSubTypePropManagementFrm : Form
    {
        /// <summary>
        /// Set by dgv_prop_MouseDown; -1 means no row is chosen. FillPropDGV and delete set it back
        /// to -1 because reloading the grid makes any stored index stale.
        /// </summary>
        private int currentMouseClickRow = -1;
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// -1 means save adds a record; any other value is the id of the record loaded by a left
        /// click, and it is passed to the update as the key.
        /// </summary>
        private int propId_NewUpdate = -1;

        public RadImageSubTypePropManagementFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// The column names pID, pName and subName are the keys used to read and write cells in
        /// FillPropDGV, the mouse handler and delete, so renaming one breaks those lookups.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_prop.Columns.Add("pID", tlt.GetTextLabel(33));
            dgv_prop.Columns["pID"].Width = 50;
            dgv_prop.Columns.Add("pName", tlt.GetTextLabel(351));
            dgv_prop.Columns["pName"].Width = 150;
            dgv_prop.Columns.Add("subName", tlt.GetTextLabel(338));
            dgv_prop.Columns["subName"].Width = 200;

            MyTools.InitialGridView(dgv_prop);
        }

        private void FillPropDGV()
        {
            try
            {
                DataTable table = RadImageSubTypeProp.GetAllRadImageSubTypePropWithSubTypeNamsAsDataTable();

                // Clearing first lets i equal the index of the row just added: rows are appended
                // in table order, so the third data row gets index 2.
                dgv_prop.Rows.Clear();

                int i = 0;
                foreach (DataRow r in table.Rows)
                {
                    dgv_prop.Rows.Add();
                    dgv_prop.Rows[i].Cells["pID"].Value = r["pID"].ToString();
                    dgv_prop.Rows[i].Cells["pName"].Value = r["pName"].ToString();
                    // The table's sName column is shown in the grid's subName column.
                    dgv_prop.Rows[i].Cells["subName"].Value = r["sName"].ToString();
                    i++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            // Runs even when loading failed, so the status label shows whatever rows the grid
            // holds at that point.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(352) + dgv_prop.Rows.Count.ToString();
        }

        /// <summary>
        /// In add mode a fresh id is requested here rather than read from txt_pId; in update mode
        /// the read-only id box is parsed. A conversion error is shown here, and the caller still
        /// checks Is_valid on the object.
        /// </summary>
        private void InstanceItemObject(RadImageSubTypeProp _prop)
        {
            try
            {
                if (propId_NewUpdate == -1)
                {
                    _prop.PID = RadImageSubTypeProp.GetNewRadImageSubTypePropID();
                }
                else
                {
                    _prop.PID = Convert.ToInt32(txt_pId.Text);
                }
                _prop.PName = txt_pName.Text;
                // SelectedValue is null when nothing is chosen, for example after ResetAllFields;
                // SubID -1 is then stored.
                if (cbx_subType.SelectedValue != null)
                {
                    _prop.SubID = Convert.ToInt32(cbx_subType.SelectedValue);
                }
                else
                {
                    _prop.SubID = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void SetSubTypePropToControls(int pId)
        {
            // Reloads the record by id from storage, not from the grid cells. Assigning
            // SelectedValue selects the combo item whose sID equals SubID.
            RadImageSubTypeProp _prop = RadImageSubTypeProp.GetRadImageSubTypePropById(pId);
            txt_pId.Text = _prop.PID.ToString();
            txt_pName.Text = _prop.PName;
            cbx_subType.SelectedValue = _prop.SubID;
        }

        private void ResetAllFields()
        {
            // Only direct children of gbx_main are visited; txt_pId is among them, so the id is
            // cleared as well, and btn_new_Click refills it.
            foreach (Control ctr in gbx_main.Controls)
            {
                if (ctr is TextBox || ctr is ComboBox)
                {
                    ctr.Text = string.Empty;
                }
            }
            // Clearing the text leaves a bound box's choice in place; a bound box's first -1 can
            // stop at the first item, so it is set twice. After a reset SelectedValue is null and
            // InstanceItemObject stores SubID -1.
            cbx_subType.SelectedIndex = -1;
            cbx_subType.SelectedIndex = -1;
            propId_NewUpdate = -1;
            txt_pName.Focus();
        }

        private void FillComboboxByData()
        {
            // The combo shows sName and returns sID as its value; index -1 leaves no sub type
            // chosen at start.
            cbx_subType.DataSource = RadImageSubType.GetAllRadImageSubTypeAsDataTable();
            cbx_subType.DisplayMember = "sName";
            cbx_subType.ValueMember = "sID";
            cbx_subType.SelectedIndex = -1;
        }

        #region [-- Controls Events --]
        /// <summary>
        /// The columns must exist before FillPropDGV writes cells by name, and the combo must be
        /// bound before the reset done by the new button.
        /// </summary>
        private void RadImageSubTypePropManagementFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();
            FillPropDGV();
            // Runs btn_new_Click: clears the fields, shows the next id and enters add mode.
            btn_new.PerformClick();
            txt_pName.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding also rejects a record that already exists. On success the fields are
                // reset, the grid reloaded and new clicked again so the next id is shown.
                if (propId_NewUpdate == -1)
                {//Add

                    RadImageSubTypeProp tmpProp = new RadImageSubTypeProp();
                    InstanceItemObject(tmpProp);
                    if (tmpProp.Is_valid && !tmpProp.Is_Exist())
                    {
                        if (RadImageSubTypeProp.AddRadImageSubTypeProp(tmpProp))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ResetAllFields();
                            FillPropDGV();
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(tmpProp.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {// Update

                    // The update path checks only Is_valid, with no existence test, and it keeps
                    // the fields filled for further edits.
                    RadImageSubTypeProp tmpProp = new RadImageSubTypeProp();
                    InstanceItemObject(tmpProp);
                    if (tmpProp.Is_valid)
                    {
                        // The key is propId_NewUpdate, the id of the clicked row; tmpProp.PID
                        // comes from the read-only id box, which SetSubTypePropToControls filled
                        // from that same record.
                        if (RadImageSubTypeProp.UpdateRadImageSubTypeProp(tmpProp, propId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FillPropDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(tmpProp.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Focus goes back to the name box whatever the outcome.
            txt_pName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            // The id shown is only a preview; InstanceItemObject asks for a new id again at save
            // time.
            txt_pId.Text = RadImageSubTypeProp.GetNewRadImageSubTypePropID().ToString();
            propId_NewUpdate = -1;
            txt_pName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the form and the edit controls: F8 saves, F4 closes, and Enter sends Tab to
        /// move to the next control.
        /// </summary>
        private void RadImageSubTypePropManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Delete goes through the context-menu handler, so it acts on the last clicked row; every
        /// other key falls through to the shared handler, so F8 and F4 also work in the grid.
        /// </summary>
        private void dgv_prop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                deleteToolStripMenuItem.PerformClick();
            }
            else RadImageSubTypePropManagementFrm_KeyDown(sender, e);
        }
        #endregion [-- Controls Events --]

        #region [-- Data Gridviw selection --]

        private void dgv_prop_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives a RowIndex of -1 on headers and on empty grid space; the upper
                // bound keeps the index inside Rows.
                if (dgv_prop.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_prop.HitTest(e.X, e.Y).RowIndex < dgv_prop.Rows.Count)
                {
                    currentMouseClickRow = dgv_prop.HitTest(e.X, e.Y).RowIndex;
                    dgv_prop.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });
                    dgv_prop.Rows[currentMouseClickRow].Selected = true;
                    // Only a left click loads the row into the edit panel and switches to update
                    // mode; a right click only selects the row for the context menu.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        propId_NewUpdate = Convert.ToInt32(dgv_prop.Rows[currentMouseClickRow].Cells["pID"].Value);
                        SetSubTypePropToControls(propId_NewUpdate);
                    }
                }
                else
                {
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion [-- Data Gridviw selection --]

        #region [-- Data Gridviw contextmenu opreations --]
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless a row was clicked first, so pressing Delete without an
                // earlier mouse click does nothing.
                if (dgv_prop.Rows.Count > 0)
                {
                    if (currentMouseClickRow >= 0)
                    {
                        int pID = Convert.ToInt32(dgv_prop.Rows[currentMouseClickRow].Cells["pID"].Value);
                        // A property that is still referenced in other tables is not deleted;
                        // message 388 is shown instead.
                        if (!RadImageSubTypeProp.CheckRadImageSubTypePropExitsInDBTables(pID))
                        {
                            DialogResult res = MessageBox.Show(tlt.GetTextLabel(353),
                                "", MessageBoxButtons.YesNo);
                            if (res == DialogResult.Yes)
                            {
                                if (RadImageSubTypeProp.DeleteRadImageSubTypeProp(pID))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                    ResetAllFields();
                                    FillPropDGV();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(388), "", MessageBoxButtons.OK);
                        }
                        // Cleared after a delete, a cancel or a refusal alike, so the next delete
                        // needs a fresh click.
                        currentMouseClickRow = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Drops unsaved edits and reloads the grid. Unlike the new button, it leaves the id
            // box empty; propId_NewUpdate is -1, so a save still adds a record.
            ResetAllFields();
            FillPropDGV();
        }
        #endregion [-- Data Gridviw contextmenu opreations --]
    }
}
