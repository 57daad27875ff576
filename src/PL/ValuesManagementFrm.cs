/*
 * Builds its controls in code and shows every public value of the type in form_type in a grid,
 * which FillDGV reloads from DBC.PublicValues after each save and delete. Two fields carry state
 * between handlers. vId_NewUpdate decides whether btn_save_Click adds or updates.
 * currentMouseClickRow, set on each mouse press over the grid, tells the delete menu which row to
 * remove. btn_new_Click resets the form for a new entry, and Load, a successful add and a delete
 * all call it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;

namespace ClinicApp.PL
{
    /// <summary>Lists, adds, edits and deletes the PublicValues of one type (form_type, e.g. "OutLayType").</summary>
    public class ValuesManagementFrm : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because Load queries the grid by it and every
        /// save writes it into VType.
        /// </summary>
        public string form_type = "";
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// Index of the grid row under the last mouse press, or -1 when the press missed every row;
        /// FillDGV resets it because indexes from before Rows.Clear no longer match.
        /// </summary>
        private int currentMouseClickRow = -1;
        /// <summary>-1 while adding a value; otherwise the id of the value being edited.</summary>
        private int vId_NewUpdate = -1;

        private TextBox txt_vId = new TextBox { Enabled = false, Location = new Point(100, 12), Width = 80 };
        private TextBox txt_vName = new TextBox { Location = new Point(100, 44), Width = 300 };
        private Button btn_save, btn_new, btn_close;
        private DataGridView dgv_values = new DataGridView { Dock = DockStyle.Fill };
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripStatusLabel ts_rowsCount = new ToolStripStatusLabel();

        /// <summary>
        /// Arabic text is used only when _CULTURE is exactly "ar"; any other culture gets the
        /// English text.
        /// </summary>
        private static string T(string ar, string en) { return System_Varibles._CULTURE == "ar" ? ar : en; }

        public ValuesManagementFrm()
        {
            Text = T("إدارة القيم", "Values");
            ClientSize = new Size(430, 480);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 140 };
            top.Controls.Add(new Label { Text = tlt.GetTextLabel(33), Location = new Point(10, 15), AutoSize = true });
            top.Controls.Add(new Label { Text = tlt.GetTextLabel(56), Location = new Point(10, 47), AutoSize = true });
            btn_save = MakeButton(T("حفظ البيانات", "Save"), Properties.Resources.save, 10, btn_save_Click);
            btn_new = MakeButton(T("بيانات جديدة", "New"), Properties.Resources.new_visit, 150, btn_new_Click);
            btn_close = MakeButton(T("خروج", "Close"), Properties.Resources.close, 290, (s, e) => Close());
            top.Controls.AddRange(new Control[] { txt_vId, txt_vName, btn_save, btn_new, btn_close });
            deleteToolStripMenuItem = new ToolStripMenuItem(T("حذف", "Delete"), Properties.Resources.Delete_16_2, deleteToolStripMenuItem_Click);
            dgv_values.ContextMenuStrip = new ContextMenuStrip();
            dgv_values.ContextMenuStrip.Items.Add(deleteToolStripMenuItem);
            dgv_values.MouseDown += dgv_values_MouseDown;
            StatusStrip status = new StatusStrip();
            status.Items.Add(ts_rowsCount);
            // The grid is added first so that it is docked last and fills the space the top panel
            // and the status strip leave.
            Controls.AddRange(new Control[] { dgv_values, top, status });
            Load += ValuesManagementFrm_Load;
            // KeyPreview lets the form see F8 and F4 even while a text box has focus; PerformClick
            // runs the same handlers as a mouse click.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F8) btn_save.PerformClick(); if (e.KeyCode == Keys.F4) btn_close.PerformClick(); };
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// All buttons share the row at y 80; with width 130 the x values 10, 150 and 290 leave a
        /// 10 pixel gap between them.
        /// </summary>
        private Button MakeButton(string text, Image image, int x, EventHandler click)
        {
            Button b = new Button { Text = text, Image = image, TextImageRelation = TextImageRelation.ImageBeforeText, Location = new Point(x, 80), Size = new Size(130, 50) };
            b.Click += click;
            return b;
        }

        private void ValuesManagementFrm_Load(object sender, EventArgs e)
        {
            // The column names "vID" and "vName" are the keys FillDGV, the mouse handler and
            // delete use to read cells.
            dgv_values.Columns.Add("vID", tlt.GetTextLabel(33));
            dgv_values.Columns.Add("vName", tlt.GetTextLabel(56));
            dgv_values.Columns["vName"].Width = 300;
            BL.MyTools.InitialGridView(dgv_values);
            FillDGV();
            // Leaves the freshly loaded form in adding mode with the cursor in the name box.
            btn_new.PerformClick();
        }

        private void FillDGV()
        {
            try
            {
                // Clearing first keeps repeated refills from duplicating rows; if the query
                // throws, the error is shown and the count below is still updated.
                dgv_values.Rows.Clear();
                foreach (DataRow dr in DBC.PublicValues.GetAllPublicValuesAsDataTable(form_type).Rows)
                    dgv_values.Rows.Add(dr["vID"].ToString(), dr["vName"].ToString());
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_values.Rows.Count;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an empty name is rejected; a name of spaces passes.
            if (string.IsNullOrEmpty(txt_vName.Text))
            {
                MessageBox.Show(tlt.GetTextLabel(398), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool adding = vId_NewUpdate == -1;
            // A new value gets a fresh id from GetNewPublicValuesID; an edited one keeps the id
            // loaded by the left click.
            DBC.PublicValues value = new DBC.PublicValues { VID = adding ? DBC.PublicValues.GetNewPublicValuesID() : vId_NewUpdate, VName = txt_vName.Text, VType = form_type };
            bool done = adding ? DBC.PublicValues.AddPublicValues(value) : DBC.PublicValues.UpdatePublicValues(value, vId_NewUpdate);
            // The label is chosen by outcome: added 1, updated 2, add failed 37, update failed 38,
            // with an information icon only on success.
            MessageBox.Show(tlt.GetTextLabel(done ? (adding ? 1 : 2) : (adding ? 37 : 38)), "", MessageBoxButtons.OK, done ? MessageBoxIcon.Asterisk : MessageBoxIcon.Warning);
            FillDGV();
            // After an update or a failure the fields and vId_NewUpdate stay as they are, so
            // saving again repeats the same add or update.
            if (done && adding)
                btn_new.PerformClick();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            vId_NewUpdate = -1;
            txt_vId.Text = "";
            txt_vName.Text = "";
            txt_vName.Focus();
        }

        private void dgv_values_MouseDown(object sender, MouseEventArgs e)
        {
            // RowIndex is -1 over headers or empty grid space; storing it even then makes a later
            // Delete do nothing.
            int row = dgv_values.HitTest(e.X, e.Y).RowIndex;
            currentMouseClickRow = row;
            if (row < 0)
                return;
            dgv_values.ClearSelection();
            dgv_values.Rows[row].Selected = true;
            if (e.Button == MouseButtons.Left)
            {
                // a left click loads the value for editing; a right click only picks the row for the menu
                vId_NewUpdate = Convert.ToInt32(dgv_values.Rows[row].Cells["vID"].Value);
                txt_vId.Text = vId_NewUpdate.ToString();
                txt_vName.Text = dgv_values.Rows[row].Cells["vName"].Value.ToString();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a row was picked, since the first test
            // short-circuits.
            if (currentMouseClickRow < 0 || MessageBox.Show(tlt.GetTextLabel(399), "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            int vID = Convert.ToInt32(dgv_values.Rows[currentMouseClickRow].Cells["vID"].Value);
            MessageBox.Show(tlt.GetTextLabel(DBC.PublicValues.DeletePublicValues(vID) ? 3 : 48), "", MessageBoxButtons.OK);
            // Clearing the edit state before refilling drops the deleted value if it was loaded
            // for editing.
            btn_new.PerformClick();
            FillDGV();
        }
    }
}
