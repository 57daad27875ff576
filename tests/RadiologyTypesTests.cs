/*
 * Drives the radiology image-type and sub-type-property management forms by calling their private
 * handlers through Ui, so each action runs as a click would. The message texts that Ui.Run
 * collects are compared with the program's own labels. Each test first empties the tables it
 * depends on. It then works through an add, an edit after clicking a row, a delete refused while
 * another table still refers to the row, a confirmed delete, and a save refused for a missing
 * field. ClickRow is shared with the visit-list test, which right-clicks rows the same way.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ClinicApp.Radiology.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class RadiologyTypesTests
    {
        /// <summary>
        /// Fetches label text n the way the forms do, so assertions match whatever text the forms
        /// show.
        /// </summary>
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }

        /// <summary>Clicks a grid row the way the user does (the forms load a row on MouseDown).</summary>
        internal static void ClickRow(Form frm, string grid, string handler, int row, MouseButtons button = MouseButtons.Left)
        {
            // Aims two pixels inside the top-left corner of the row's first cell, so the forms'
            // MouseDown hit test resolves to that row; the row must be displayed for the point to
            // fall on it.
            DataGridView dgv = Ui.Get<DataGridView>(frm, grid);
            Rectangle r = dgv.GetCellDisplayRectangle(0, row, false);
            Ui.Call(frm, handler, dgv, new MouseEventArgs(button, 1, r.X + 2, r.Y + 2, 0));
        }

        [Fact]
        public void ImageTypes_AddEditDelete_AndRefusals()
        {
            // With no sub-types or images, nothing refers to an image type, so the only thing that
            // blocks the later delete is the sub-type inserted on purpose.
            Db.Clear("RadImageSubType", "RadImages");
            var frm = Ui.Show(new RadImageTypeManagementFrm());
            var grid = Ui.Get<DataGridView>(frm, "dgv_imgType");
            int before = grid.Rows.Count;
            Assert.EndsWith(before.ToString(), Ui.Get<ToolStripStatusLabel>(frm, "ts_rowsCount").Text);

            Ui.Get<TextBox>(frm, "txt_tName").Text = "صدر";
            Ui.Get<TextBox>(frm, "txt_tPrice").Text = "150";
            // A fresh save is an add, answered by the single message Label(1), and the new row is
            // appended at index before.
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal(before + 1, grid.Rows.Count);
            Assert.Equal("صدر", grid.Rows[before].Cells["tName"].Value);

            // The click loads the row into the text boxes, which turns the next save into an edit
            // of that row, answered by Label(2).
            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before);
            Ui.Get<TextBox>(frm, "txt_tPrice").Text = "200";
            Assert.Equal(new[] { Label(2) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal("200", grid.Rows[before].Cells["tPrice"].Value);

            // a type in use is refused; an unused one goes after confirmation
            int tID = Convert.ToInt32(grid.Rows[before].Cells["tID"].Value);
            // The sub-type's id is 9000 plus the type id (type 5 gives sub-type 9005) and it
            // points at the new type, so the delete answers with refusal 337 alone and asks no
            // question.
            TransDB.Instance.ExecuteTrans("INSERT INTO RadImageSubType VALUES (@p0, @p1, 'x')", 9000 + tID, tID);
            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before, MouseButtons.Right);
            Assert.Equal(new[] { Label(337) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            TransDB.Instance.ExecuteTrans("DELETE FROM RadImageSubType WHERE sID=@p0", 9000 + tID);
            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before, MouseButtons.Right);
            // With the reference gone, the delete first asks (336, answered Yes by Ui.Run), then
            // reports 3, and the grid shrinks back.
            Assert.Equal(new[] { Label(336), Label(3) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal(before, grid.Rows.Count);

            Ui.Call(frm, "btn_new_Click", null, EventArgs.Empty);
            Ui.Get<TextBox>(frm, "txt_tName").Text = "";
            // New cleared the loaded row, so this save is an add, and the empty name is refused
            // with 321 alone.
            Assert.Equal(new[] { Label(321) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));

            // a fractional price, where the culture writes it with a comma, is added and kept when the type is edited
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so "12,5" must parse as 12.5; the
            // finally block restores the culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.Get<TextBox>(frm, "txt_tName").Text = "مقطعي";
                Ui.Get<TextBox>(frm, "txt_tPrice").Text = "12,5";
                Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
                // The deleted type left index before free, so this row is the type just added.
                ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before);
                Ui.Get<TextBox>(frm, "txt_tName").Text = "مقطعي محوري";
                Assert.Equal(new[] { Label(2) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
                // The edit changes only the name, and the price read back from the table must
                // still be 12.5.
                Assert.Equal(12.5, TransDB.Instance.SelectScaler("SELECT tPrice FROM RadImageType WHERE tName='مقطعي محوري'"));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            frm.Close();
        }
    
        [Fact]
        public void SubTypeProperties_AddEditDelete_AndRefusals()
        {
            // Property values are cleared first, then properties and sub-types; both sub-types
            // inserted next belong to image type 1.
            Db.Clear("RadImagProp", "RadImageSubTypeProp", "RadImageSubType");
            TransDB.Instance.ExecuteTrans("INSERT INTO RadImageSubType VALUES (1, 1, 'رئة'), (2, 1, 'قلب')");
            var frm = Ui.Show(new RadImageSubTypePropManagementFrm());
            var grid = Ui.Get<DataGridView>(frm, "dgv_prop");
            var subType = Ui.Get<ComboBox>(frm, "cbx_subType");

            Ui.Get<TextBox>(frm, "txt_pName").Text = "الحجم";
            // With no sub-type chosen, the save is refused with 325; choosing sub-type 2 lets the
            // same name save, and the grid then shows that sub-type's name.
            Assert.Equal(new[] { Label(325) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            subType.SelectedValue = 2;
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal("قلب", grid.Rows[0].Cells["subName"].Value);
            Ui.Get<TextBox>(frm, "txt_pName").Text = "اللون";   // the saved one's sub-type is not kept
            Assert.Equal(new[] { Label(325) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));

            ClickRow(frm, "dgv_prop", "dgv_prop_MouseDown", 0);
            Ui.Call(frm, "btn_new_Click", null, EventArgs.Empty);   // New leaves no sub-type (the second was shown)
            Assert.Equal(-1, subType.SelectedIndex);
            // Clicking again reloads the row together with its sub-type, so renaming it saves as
            // an edit (2).
            ClickRow(frm, "dgv_prop", "dgv_prop_MouseDown", 0);
            Ui.Get<TextBox>(frm, "txt_pName").Text = "الشكل";
            Assert.Equal(new[] { Label(2) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal("الشكل", grid.Rows[0].Cells["pName"].Value);

            int pID = Convert.ToInt32(grid.Rows[0].Cells["pID"].Value);
            // A stored image property value that names this property blocks its delete with 388,
            // and no question is asked.
            TransDB.Instance.ExecuteTrans("INSERT INTO RadImagProp VALUES (1, 1, @p0, 'x')", pID);
            ClickRow(frm, "dgv_prop", "dgv_prop_MouseDown", 0, MouseButtons.Right);
            Assert.Equal(new[] { Label(388) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            Db.Clear("RadImagProp");
            ClickRow(frm, "dgv_prop", "dgv_prop_MouseDown", 0, MouseButtons.Right);
            // Emptying the values table removed the only reference, so the delete asks (353), then
            // reports 3, and the grid ends empty.
            Assert.Equal(new[] { Label(353), Label(3) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal(0, grid.Rows.Count);
            frm.Close();
        }
    }
}
