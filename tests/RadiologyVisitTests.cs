/*
 * Tests the radiology visit path, both through RadVisitFrm and RadVisitShowFrm and directly
 * through the RadVisit data methods. xUnit builds a new instance for every test, so the
 * constructor and Dispose wrap each one. The constructor switches to de-DE and moves the working
 * directory into a fresh temporary folder, where the visit image folders are written. It then
 * empties the radiology tables and seeds type 1 priced 100 and type 2 priced 250.5, each with one
 * sub-type. Sub-type 1 gets two properties and sub-type 2 gets one, and patient 1 is added.
 * AddImage and Save fill and submit the form the way a user would. Dispose restores the directory
 * and culture, then deletes the folder with everything the visits copied into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClinicApp.PL;
using ClinicApp.Radiology.DBC;
using ClinicApp.Radiology.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class RadiologyVisitTests : IDisposable
    {
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }
        /// <summary>
        /// Returns the single value the query yields; COUNT results come back as long, so tests
        /// compare them with 0L or 1L.
        /// </summary>
        static object Cell(string sql) { return TransDB.Instance.SelectScaler(sql); }
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the values from before
        /// the test changed them.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;

        /// <summary>Image types with sub-types and properties, one patient; the visits' folders go to a scratch directory.
        /// A culture that writes fractions with a comma.</summary>
        public RadiologyVisitTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // The "N" format gives 32 hex digits without hyphens, so each instance gets its own
            // folder and runs never share files.
            string dir = Path.Combine(Path.GetTempPath(), "clinicapp-rad-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Relative paths such as "RadVisits/1/1.png", used by both the form and the
            // assertions, resolve inside this folder.
            Environment.CurrentDirectory = dir;
            Db.Clear("Patient", "RadImageType", "RadImageSubType", "RadImageSubTypeProp", "RadVisit", "RadImages", "RadImagProp",
                     "RadVisitPayment", "RadVisitPaymentDetails", "RadInsuranceDetails");
            TransDB.Instance.ExecuteTrans("INSERT INTO RadImageType VALUES (1, 'بسيطة', 100), (2, 'طبقي', 250.5);" +
                "INSERT INTO RadImageSubType VALUES (1, 1, 'صدر'), (2, 2, 'رأس');" +
                "INSERT INTO RadImageSubTypeProp VALUES (1, 1, 'الرئتان'), (2, 1, 'القلب'), (3, 2, 'الدماغ');" +
                "INSERT INTO Patient (pID, fullName) VALUES (1, 'سامر')");
        }

        public void Dispose()
        {
            // The current directory is restored before the delete, so the folder being removed is
            // no longer the working directory.
            string dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = oldDir;
            Thread.CurrentThread.CurrentCulture = oldCulture;
            Directory.Delete(dir, true);
        }

        static string ImageFile(string name)
        {
            // Writes a 4 by 4 bitmap under the given name in the scratch folder; the full path
            // returned is what the form receives as the chosen file.
            using (var bmp = new Bitmap(4, 4)) bmp.Save(name);
            return Path.GetFullPath(name);
        }

        static void AddImage(RadVisitFrm frm, int type, int sub, string diag, string file, params string[] values)
        {
            // The image type is set before the sub-type, and values fill the property rows in
            // order: for sub-type 1, the first value goes to the first property, and so on.
            // Passing more values than there are rows would throw.
            Ui.Get<ComboBox>(frm, "cbx_imgType").SelectedValue = type;
            Ui.Get<ComboBox>(frm, "cbx_subType").SelectedValue = sub;
            Ui.Get<TextBox>(frm, "txt_diag").Text = diag;
            Ui.Get<TextBox>(frm, "txt_imgPath").Text = file; // as the file dialog leaves it
            var props = Ui.Get<DataGridView>(frm, "dgv_props");
            for (int i = 0; i < values.Length; i++) props.Rows[i].Cells["value"].Value = values[i];
            Ui.Call(frm, "btn_addImage_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Presses F8 through the form's KeyDown handler and returns the texts of the message boxes
        /// that the save raises.
        /// </summary>
        static System.Collections.Generic.List<string> Save(Form frm) { return Ui.Run(() => Ui.Call(frm, "RadVisitFrm_KeyDown", frm, new KeyEventArgs(Keys.F8))); }

        [Fact]
        public void NewPatientSaved_OpensVisitForm_UnlessVisitTrialLimitReached()
        {
            Db.Clear("Patient");
            var pat = Ui.Show(new PatientFrm { form_mode = "New" });
            pat.txt_patName.Text = "ليلى";
            RadVisitFrm seen = null;
            // The saved patient opens a visit form as a dialog; onDialog captures it before Ui.Run
            // closes it, and patient ids start at 1 because the table was cleared.
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(pat, "btn_save_Click", null, EventArgs.Empty), f => seen = f as RadVisitFrm));
            Assert.Equal("1", seen.txt_patId.Text);
            Assert.Equal("ليلى", seen.txt_patName.Text);

            // Five stored visits make the next patient save add message 207 after the save
            // message, and no visit form opens.
            TransDB.Instance.ExecuteTrans("INSERT INTO RadVisit (vID, pID) VALUES (1,1), (2,1), (3,1), (4,1), (5,1)");
            Ui.Call(pat, "btn_new_Click", null, EventArgs.Empty);
            pat.txt_patName.Text = "هدى";
            seen = null;
            Assert.Equal(new[] { Label(1), Label(207) }, Ui.Run(() => Ui.Call(pat, "btn_save_Click", null, EventArgs.Empty), f => seen = f as RadVisitFrm));
            Assert.Null(seen);
            pat.Close();
        }

        [Fact]
        public void RadVisit_TwoImages_Save_ReopenFromList_Change_Print()
        {
            var frm = new RadVisitFrm { form_mode = "New", txt_patId = { Text = "1" }, txt_patName = { Text = "سامر" } };
            // CheckDemo runs on the form before it is shown, as its opener does.
            frm.CheckDemo();
            Ui.Show(frm);
            Ui.Get<TextBox>(frm, "txt_transDoctor").Text = "د. خالد";
            // Image 1 is type 1 (100) and image 2 is type 2 (250.5), so the amount is 350.5 with
            // discount 50, there are 2 payment lines, and there are 3 property values (two plus
            // one).
            AddImage(frm, 1, 1, "سليم", ImageFile("chest.png"), "صافيتان", "طبيعي");
            AddImage(frm, 2, 2, "نزف", ImageFile("head.png"), "نزف صغير");
            Ui.Get<TextBox>(frm, "txt_discount").Text = "50";
            Assert.Equal(new[] { Label(1) }, Save(frm));
            // CONCAT formats the numbers in the database, so "350.5" uses a point even though the
            // thread runs under de-DE.
            Assert.Equal("350.5|50|2|3", Cell("SELECT CONCAT(Amount,'|',Discount,'|',(SELECT COUNT(*) FROM RadVisitPaymentDetails WHERE PID=1),'|',(SELECT COUNT(*) FROM RadImagProp)) FROM RadVisitPayment WHERE VID=1"));
            // Each image is copied as its image id plus the extension, under a folder named after
            // the visit id.
            Assert.True(File.Exists("RadVisits/1/1.png") && File.Exists("RadVisits/1/2.png"));
            frm.Close();

            // the patient's visits list opens the visit with its two images
            var show = Ui.Show(new RadVisitShowFrm { PId = 1 });
            var visits = Ui.Get<DataGridView>(show, "dgv_radVisitShow");
            Assert.Equal("د. خالد", visits.Rows[0].Cells["vTransDoctor"].Value);
            string[] seen = null;
            // Double-clicking the first row opens the visit as a dialog; onDialog reads that
            // dialog's images grid as "sub-type:diagnosis" pairs before it closes.
            Ui.Run(() => Ui.Call(show, "dgv_visitShow_CellMouseDoubleClick", visits, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))),
                   f => seen = Ui.Get<DataGridView>(f, "dgv_images").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sName"].Value + ":" + r.Cells["imgDiag"].Value).ToArray());
            Assert.Equal(new[] { "صدر:سليم", "رأس:نزف" }, seen);
            show.Close();

            // change one image and save: the payment lines stay one per image
            frm = Ui.Show(new RadVisitFrm { form_mode = "update", visitID = 1, txt_patId = { Text = "1" }, txt_patName = { Text = "سامر" } });
            var images = Ui.Get<DataGridView>(frm, "dgv_images");
            // Clicking the first image loads its properties into dgv_props and its path into
            // txt_imgPath. Adding with that same path then changes image 1 instead of adding one.
            Ui.Call(frm, "dgv_images_CellClick", images, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("صافيتان", Ui.Get<DataGridView>(frm, "dgv_props").Rows[0].Cells["value"].Value);
            AddImage(frm, 1, 1, "التهاب", Ui.Get<TextBox>(frm, "txt_imgPath").Text, "ارتشاح");
            Assert.Equal(new[] { Label(2) }, Save(frm));
            Assert.Equal("التهاب", Cell("SELECT mDiagnosis FROM RadImages WHERE mID=1"));
            // After the change there are still two payment lines and three property rows, and
            // property 1 now holds the new value.
            Assert.Equal("2|3|ارتشاح", Cell("SELECT CONCAT((SELECT COUNT(*) FROM RadVisitPaymentDetails), '|', COUNT(*), '|', MIN(CASE WHEN propID=1 THEN value END)) FROM RadImagProp"));

            // a new image from a file named as a stored one ("1.png") is copied under its own number
            AddImage(frm, 1, 1, "كسر", ImageFile("1.png"), "سليمتان");
            Assert.Equal(new[] { Label(2) }, Save(frm));
            // The copy is named after the new image's id, the largest mID, so it does not
            // overwrite the stored 1.png.
            Assert.True(File.Exists("RadVisits/1/" + Cell("SELECT MAX(mID) FROM RadImages") + ".png"));

            // the second image's report, previewed
            images.CurrentCell = images.Rows[1].Cells[0];
            Ui.Call(frm, "btn_print_Click", null, EventArgs.Empty);
            // The preview opens without blocking; Single also proves that exactly one report
            // viewer is open.
            var view = Application.OpenForms.OfType<Radiology.ReportFrom.CRReportView>().Single();
            Assert.Equal("رأس", view._report.DataDefinition.ParameterFields["SubTypeParam"].CurrentValue);
            // The text parameter lists the selected image's properties as "name: value" lines,
            // taken from the second image and not the first.
            Assert.Contains("الدماغ: نزف صغير", (string)view._report.DataDefinition.ParameterFields["TextParam"].CurrentValue);
            view.Close();
            frm.Close();
        }

        [Fact]
        public void VisitData_UpdateByNumber_UnchangedImageKeepsItsLines_BrokenBatchSavesNothing()
        {
            TransDB.Instance.ExecuteTrans("INSERT INTO RadVisit VALUES (1, 1, '2024-01-01', '', '', 'RadVisits/1'), (2, 1, '2024-01-01', '', '', 'RadVisits/2');" +
                "INSERT INTO RadImages VALUES (1, 1, 'سليم', 1, 1); INSERT INTO RadImagProp VALUES (1, 1, 1, 'صافيتان'), (2, 1, 2, 'طبيعي')");
            RadVisit vis = RadVisit.GetRadVisitByID(1);
            vis.VTransDoctor = "د. خالد";
            // The second argument picks the row that is written: visit 2 receives the doctor and
            // visit 1 stays empty.
            Assert.True(RadVisit.UpdateRadVisit(vis, 2));
            Assert.Equal("|د. خالد", Cell("SELECT CONCAT((SELECT vTransDoctor FROM RadVisit WHERE vID=1), '|', (SELECT vTransDoctor FROM RadVisit WHERE vID=2))"));

            // payments with fractions, one line added alone
            var pay = new RadVisitPayment { PID = 1, VID = 1, INS = false, Amount = 100.5f, Discount = 0.5f, Info = "" };
            bool saved = false;
            // The details line is added only if the payment add succeeded, because && stops
            // otherwise; Ui.Run answering no boxes shows that neither call reported anything.
            Assert.Empty(Ui.Run(() => saved = RadVisitPayment.AddRadVisitPayment(pay) && RadVisitPaymentDetails.AddRadVisitPaymentDetails(new RadVisitPaymentDetails(1, 1, 1, 1, 100.5f, ""))));
            Assert.True(saved);
            // 100.5 and 0.5 are exact in a float, so the stored values read back unchanged.
            Assert.Equal("100.5|0.5|100.5", Cell("SELECT CONCAT(Amount, '|', Discount, '|', (SELECT Amount FROM RadVisitPaymentDetails WHERE DID=1)) FROM RadVisitPayment"));

            // an image neither new nor changed keeps its payment line and its two properties
            var img = new VisitImages { imgID = "1", imgType = 1, imgSubType = 1, imgDiag = "سليم", tag = "", imgProp = RadImagProp.GetAllRadImagPropByImageIDAsList(1), payPrice = 100.5f, payNote = "" };
            Assert.True(RadVisit.UpdateRadVisitWithImages_Payment_Insurance(vis, new List<VisitImages> { img }, new List<VisitImages>(), pay, null));
            Assert.Equal("1|2", Cell("SELECT CONCAT((SELECT COUNT(*) FROM RadVisitPaymentDetails WHERE ImgID=1), '|', COUNT(*)) FROM RadImagProp"));

            // a batch that can't be built (an image number that isn't one) runs nothing
            vis.VTransDoctor = "د. سامي";
            // An empty image id cannot be read as a number, so the call returns false, and the
            // doctor from the earlier update is still stored, showing that no part of the batch
            // ran.
            Ui.Run(() => saved = RadVisit.UpdateRadVisitWithImages_Payment_Insurance(vis, new List<VisitImages>(), new List<VisitImages> { new VisitImages { imgID = "" } }, pay, null));
            Assert.False(saved);
            Assert.Equal("د. خالد", Cell("SELECT vTransDoctor FROM RadVisit WHERE vID=1"));
        }

        [Fact]
        public void RadVisit_Refusals()
        {
            var frm = Ui.Show(new RadVisitFrm { form_mode = "New", txt_patId = { Text = "1" }, txt_patName = { Text = "سامر" } });
            // An empty diagnosis is refused with 330 and an empty path with 457, so neither image
            // enters the list.
            Assert.Equal(new[] { Label(330), Label(457) }, Ui.Run(() => { AddImage(frm, 1, 1, "", ImageFile("a.png")); AddImage(frm, 1, 1, "سليم", ""); }));
            // With no images, the save is refused with 328 and no visit row is written.
            Assert.Equal(new[] { Label(328) }, Save(frm));
            Assert.Equal(0L, Cell("SELECT COUNT(*) FROM RadVisit"));
            frm.Close();
        }

        [Fact]
        public void VisitsList_DeletesVisitWithoutImages_RefusesOneWithImages()
        {
            // Visit 1 has an image and visit 2 has none; the grid lists visit 2 in row 1, as the
            // outcome of the delete shows.
            TransDB.Instance.ExecuteTrans("INSERT INTO RadVisit (vID, pID, vTransDoctor) VALUES (1, 1, 'أ'), (2, 1, 'ب'); INSERT INTO RadImages VALUES (1, 1, 'x', 1, 1)");
            var show = Ui.Show(new RadVisitShowFrm { PId = 1 });
            RadiologyTypesTests.ClickRow(show, "dgv_radVisitShow", "dgv_visitShow_MouseDown", 1, MouseButtons.Right);
            // The empty visit is deleted after confirmation 47, followed by report 3.
            Assert.Equal(new[] { Label(47), Label(3) }, Ui.Run(() => Ui.Call(show, "deleteToolStripMenuItem_Click_1", null, EventArgs.Empty)));
            RadiologyTypesTests.ClickRow(show, "dgv_radVisitShow", "dgv_visitShow_MouseDown", 0, MouseButtons.Right);
            // The visit with an image is refused with 215, and one row stays both in the grid and
            // in the table.
            Assert.Equal(new[] { Label(215) }, Ui.Run(() => Ui.Call(show, "deleteToolStripMenuItem_Click_1", null, EventArgs.Empty)));
            Assert.Equal(1, Ui.Get<DataGridView>(show, "dgv_radVisitShow").Rows.Count);
            Assert.Equal(1L, Cell("SELECT COUNT(*) FROM RadVisit"));
            show.Close();
        }
    }
}
