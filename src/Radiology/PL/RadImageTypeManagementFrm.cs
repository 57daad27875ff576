/*
 * Shows the radiology image types in a grid and lets the user add, edit and delete them.
 * TypeId_NewUpdate is the mode shared by every handler: -1 means Save inserts, any other value is
 * the id of the type being edited, set by a left-click on a grid row. currentMouseClickRow
 * remembers the row last pressed, and the Delete key and context menu act on it. Load builds the
 * columns, fills the grid and then enters new mode, which puts the next id in the read-only id
 * box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using ClinicApp.Radiology.DBC;
using AdminTools.CommonUtilities;
using ClinicApp;
using ClinicApp.BL;

namespace ClinicApp.Radiology.PL
{
    public partial class RadImageTypeManagementFrm : Form
    {
        #region Data Membars

        /// <summary>
        /// Grid row index of the last mouse press inside the rows, or -1. It is reset after every
        /// reload because old indexes may no longer match the rows.
        /// </summary>
        int currentMouseClickRow = -1;
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// -1 selects insert in btn_save_Click; any other value is the key passed to
        /// UpdateRadImageType. ResetAllFields and btn_new_Click set it back to -1.
        /// </summary>
        private int TypeId_NewUpdate = -1;

        #endregion

        #region Constructor

        public RadImageTypeManagementFrm()
        {
            
            InitializeComponent();

            // Runs after InitializeComponent, so every designer control already exists when the
            // form is passed in.
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        #endregion

        #region Helper Methods
        private void CreatDgvColumns()
        {
            // These column names are the keys FillTypeDGV and the row handlers use to look up
            // cells. Headers come from numbered text labels.
            dgv_imgType.Columns.Add("tID", tlt.GetTextLabel(33));
            dgv_imgType.Columns["tID"].Width = 50;
            dgv_imgType.Columns.Add("tName", tlt.GetTextLabel(56));
            dgv_imgType.Columns["tName"].Width = 200;
            dgv_imgType.Columns.Add("tPrice", tlt.GetTextLabel(334));
            dgv_imgType.Columns["tPrice"].Width = 50;

            // Applied after the three columns are added.
            BL.MyTools.InitialGridView(dgv_imgType);
        }

        private void FillTypeDGV()
        {
            try
            {

                // The grid is cleared and refilled from scratch. i is the index of the row just
                // added, so the third DataRow goes to Rows[2]; values are stored as strings and
                // tID is converted back with Convert.ToInt32 when read.
                DataTable dt = DBC.RadImageType.GetAllRadImageTypeAsDataTable();

                dgv_imgType.Rows.Clear();
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_imgType.Rows.Add();

                    dgv_imgType.Rows[i].Cells["tID"].Value = dr["tID"].ToString();
                    dgv_imgType.Rows[i].Cells["tName"].Value = dr["tName"].ToString();
                    dgv_imgType.Rows[i].Cells["tPrice"].Value = dr["tPrice"].ToString();

                    i += 1;
                }
            }
            catch (Exception ex)
            {
                // The error is shown, not rethrown, so the row index and counter below are still
                // reset.
                BL.MyTools.ShowError(ex);
            }
            currentMouseClickRow = -1;
            // The counter is label 335 followed by the row count, for example the label then "4".
            ts_rowsCount.Text = tlt.GetTextLabel(335) + dgv_imgType.Rows.Count.ToString();
        }

        /// <summary>
        /// In new mode the id comes from a fresh GetNewRadImageTypeID call, not from the number
        /// shown in txt_tId. A conversion error is shown and swallowed, so fields set before it
        /// keep their values and the caller goes on to check Is_valid.
        /// </summary>
        private void InstanceItemObject(DBC.RadImageType _type)
        {
            try
            {
                if (TypeId_NewUpdate == -1)
                {
                    _type.TID = DBC.RadImageType.GetNewRadImageTypeID();
                }
                else
                {
                    _type.TID = Convert.ToInt32(txt_tId.Text);
                }

                _type.TName = txt_tName.Text;

                if (!String.IsNullOrEmpty(txt_tPrice.Text))
                {
                    // The price is parsed as a number with a fraction, such as "12.5" loaded for
                    // editing; an empty box saves a price of 0.
                    _type.TPrice = Convert.ToSingle(txt_tPrice.Text);
                }
                else
                {
                    _type.TPrice = 0;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        private void SetTypeToControls(int typeId)
        {
            // Reloads the type from the database by id instead of copying the grid cells.
            DBC.RadImageType _type= DBC.RadImageType.GetRadImageTypeById(typeId);
            txt_tId.Text = _type.TID.ToString();
            txt_tName.Text = _type.TName;
            txt_tPrice.Text =_type.TPrice.ToString();
        }

        private void ResetAllFields()
        {
            // Only TextBoxes and ComboBoxes placed directly in gbx_main are cleared, and that
            // includes the read-only id box.
            foreach (Object obj in gbx_main.Controls)
            {
                if (obj is TextBox)
                {
                    ((Control)obj).Text = String.Empty;
                }
                if (obj is ComboBox)
                {
                    ((Control)obj).Text = String.Empty;
                }
            }
            TypeId_NewUpdate = -1;
            txt_tName.Focus();

        }
        #endregion

        #region Event Handlers
        private void RadImageTypeManagementFrm_Load(object sender, EventArgs e)
        {
            // Columns must exist before FillTypeDGV writes cells by name. Then new mode is
            // entered.
            CreatDgvColumns();
            FillTypeDGV();
            btn_new_Click(btn_new, EventArgs.Empty);
        }

        #region Button Event Handlers
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (TypeId_NewUpdate == -1)//new entry-transaction
                {
                    DBC.RadImageType _type = new DBC.RadImageType();
                    InstanceItemObject(_type);
                    // An insert needs Is_valid to be true and Is_Exist to be false. If Is_Exist is
                    // true, Validation_text is shown even though Is_valid passed.
                    if (_type.Is_valid && !_type.Is_Exist())
                    {

                        if (DBC.RadImageType.AddRadImageType(_type))
                        {
                            MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After a successful add, the fields are cleared, the grid is reloaded
                            // and new mode shows the next id.
                            ResetAllFields();
                            FillTypeDGV();
                            btn_new.PerformClick();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_type.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else//edit transaction
                {
                    DBC.RadImageType _type = new DBC.RadImageType();
                    InstanceItemObject(_type);
                    // An update checks only Is_valid. The fields stay filled, so the user can keep
                    // editing the same type.
                    if ((_type.Is_valid))
                    {

                        if (DBC.RadImageType.UpdateRadImageType(_type, TypeId_NewUpdate))
                        {
                            MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            FillTypeDGV();
                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_type.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // Focus returns to the name box whatever the outcome.
            txt_tName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            ResetAllFields();
            txt_tId.Text = DBC.RadImageType.GetNewRadImageTypeID().ToString();
            TypeId_NewUpdate = -1;
            txt_tName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RadImageTypeManagementFrm_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                // F8 and F4 go through the buttons, so they run the same code as a click. Enter
                // moves focus as Tab does. The designer also attaches this handler to the three
                // text boxes.
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                case Keys.Enter: SendKeys.Send("{tab}"); break;

            }



        }
        #endregion

        private void txt_tPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab skip KeyPressEnter and are left to the KeyDown navigation.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }

        #region DataGridView Event Handlers

        private void dgv_imgType_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {

                // HitTest gives a row index of -1 outside the data rows, such as on a column
                // header. That case clears currentMouseClickRow.
                if (dgv_imgType.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_imgType.HitTest(e.X, e.Y).RowIndex < dgv_imgType.Rows.Count)
                {
                    currentMouseClickRow = dgv_imgType.HitTest(e.X, e.Y).RowIndex;

                    (from DataGridViewRow r in dgv_imgType.SelectedRows
                     select r).ToList().ForEach(r => r.Selected = false);

                    // Any earlier selection is cleared first, so the pressed row is the only one
                    // selected when the context menu opens.
                    dgv_imgType.Rows[currentMouseClickRow].Selected = true;

                    // Only the left button loads the row for editing. A right press just selects
                    // the row for the menu and keeps the current edit mode.
                    if (e.Button == MouseButtons.Left)
                    {
                        TypeId_NewUpdate = Convert.ToInt32(dgv_imgType.Rows[currentMouseClickRow].Cells["tID"].Value);
                        SetTypeToControls(TypeId_NewUpdate);

                    }

                }

                else { currentMouseClickRow = -1; }



            }
            catch (Exception)
            {
                // a type that could not be loaded leaves no edit pointing at it
                btn_new_Click(btn_new, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Delete uses the same path as the menu, so it acts on the row from the last mouse press,
        /// not on a row reached by keyboard. Other keys go to the form's key handler.
        /// </summary>
        private void dgv_imgType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                deleteToolStripMenuItem.PerformClick();
            }
            else { RadImageTypeManagementFrm_KeyDown(sender, e); }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                 if (dgv_imgType.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    int typeId = Convert.ToInt32(dgv_imgType.Rows[currentMouseClickRow].Cells["tID"].Value);
                    // Deletion goes ahead only when CheckRadImageTypeExitsInDBTables returns false
                    // and the user then confirms. Otherwise message 337 is shown.
                    if (!DBC.RadImageType.CheckRadImageTypeExitsInDBTables(typeId))
                    {
                        DialogResult dr = MessageBox.Show(tlt.GetTextLabel(336), "", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            if (DBC.RadImageType.DeleteRadImageType(typeId))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                ResetAllFields();
                                FillTypeDGV();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(337), "", MessageBoxButtons.OK);
                    }
                    // Reset after every attempt, so a second delete needs a new press on a row.
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New mode is entered first, then the grid is reloaded, which drops any unsaved edits
            // in the fields.
            btn_new.PerformClick();
            FillTypeDGV();
        }
        #endregion

        #endregion
    }
}
