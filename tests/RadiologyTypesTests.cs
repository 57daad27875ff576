using System;
using System.Drawing;
using System.Windows.Forms;
using ClinicApp.Radiology.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class RadiologyTypesTests
    {
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }

        /// <summary>Clicks a grid row the way the user does (the forms load a row on MouseDown).</summary>
        internal static void ClickRow(Form frm, string grid, string handler, int row, MouseButtons button = MouseButtons.Left)
        {
            DataGridView dgv = Ui.Get<DataGridView>(frm, grid);
            Rectangle r = dgv.GetCellDisplayRectangle(0, row, false);
            Ui.Call(frm, handler, dgv, new MouseEventArgs(button, 1, r.X + 2, r.Y + 2, 0));
        }

        [Fact]
        public void ImageTypes_AddEditDelete_AndRefusals()
        {
            var frm = Ui.Show(new RadImageTypeManagementFrm());
            var grid = Ui.Get<DataGridView>(frm, "dgv_imgType");
            int before = grid.Rows.Count;
            Assert.EndsWith(before.ToString(), Ui.Get<ToolStripStatusLabel>(frm, "ts_rowsCount").Text);

            Ui.Get<TextBox>(frm, "txt_tName").Text = "صدر";
            Ui.Get<TextBox>(frm, "txt_tPrice").Text = "150";
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal(before + 1, grid.Rows.Count);
            Assert.Equal("صدر", grid.Rows[before].Cells["tName"].Value);

            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before);
            Ui.Get<TextBox>(frm, "txt_tPrice").Text = "200";
            Assert.Equal(new[] { Label(2) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal("200", grid.Rows[before].Cells["tPrice"].Value);

            // a type in use is refused; an unused one goes after confirmation
            int tID = Convert.ToInt32(grid.Rows[before].Cells["tID"].Value);
            TransDB.Instance.ExecuteTrans("INSERT INTO RadImageSubType VALUES (@p0, @p1, 'x')", 9000 + tID, tID);
            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before, MouseButtons.Right);
            Assert.Equal(new[] { Label(337) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            TransDB.Instance.ExecuteTrans("DELETE FROM RadImageSubType WHERE sID=@p0", 9000 + tID);
            ClickRow(frm, "dgv_imgType", "dgv_imgType_MouseDown", before, MouseButtons.Right);
            Assert.Equal(new[] { Label(336), Label(3) }, Ui.Run(() => Ui.Call(frm, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            Assert.Equal(before, grid.Rows.Count);

            Ui.Call(frm, "btn_new_Click", null, EventArgs.Empty);
            Ui.Get<TextBox>(frm, "txt_tName").Text = "";
            Assert.Equal(new[] { Label(321) }, Ui.Run(() => Ui.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
            frm.Close();
        }
    }
}
