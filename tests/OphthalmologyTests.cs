/*
 * Drives the ophthalmology visit form through its own event handlers against the test database. It
 * checks what is stored, what the form shows, and which dialogs and report previews it opens. The
 * constructor empties the visit tables, inserts patient 1 and moves the current directory into a
 * fresh temp folder, so the relative Visits and Excel folders the form writes land there; Dispose
 * moves it back. Open builds the form named by System_Varibles._VISIT_CLASS and runs CheckDemo
 * before showing it. Fill, Press and Click then type values or call handlers and return the
 * messages that Ui.Run collected, which tests compare with labels looked up by number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClinicApp.Ophthalmology.DBC;
using ClinicApp.PL;
using CrystalDecisions.Windows.Forms;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class OphthalmologyTests : IDisposable
    {
        /// <summary>
        /// One textbox name for each public field of VisitEyeProps except LensesType, which the
        /// form edits through cbx_LensesType instead; a field EyePressureR gives txt_EyePressureR.
        /// Because Fill writes each field's own name into its box, Substring(4) recovers the value
        /// expected back from storage.
        /// </summary>
        static readonly string[] Boxes = typeof(VisitEyeProps).GetFields().Where(f => f.Name != "LensesType").Select(f => "txt_" + f.Name).ToArray();
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before the constructor changes it, and Dispose can restore it.
        /// </summary>
        readonly string cwd = Environment.CurrentDirectory;

        /// <summary>Each test starts with no visits and one patient (1), in a folder of its own (the form keeps ./Visits).</summary>
        public OphthalmologyTests()
        {
            // Open resolves the form type from this setting, so it has to be set before any test
            // opens a form.
            System_Varibles._VISIT_CLASS = "ClinicApp.PL.OphthalVisitFrm";
            // Emptying the visit tables makes numbering start again, which is why a new form is
            // expected to show visit 1.
            Db.Clear(VisitCoreTests.VisitTables.Concat(new[] { "VisitSpec" }).ToArray());
            TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, dRegister, vFirst, age, family, state, city, preSmoke, isSomke) VALUES (1, 'سامي', NOW(), NOW(), NOW(), 0, 0, 0, 0, 0)");
            string dir = Path.Combine(Path.GetTempPath(), "ophthal-tests");
            // Deleting the folder first keeps files from a previous run out of the folder lookups,
            // such as the Single() over Excel in the export test.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Environment.CurrentDirectory = Directory.CreateDirectory(dir).FullName;
        }

        public void Dispose() { Environment.CurrentDirectory = cwd; }

        /// <summary>
        /// Message texts come from BL by number, so the assertions do not depend on the wording.
        /// </summary>
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }

        /// <summary>Opens the visit form as the program does: the _VISIT_CLASS type, CheckDemo first, then shown with its Tag.</summary>
        static Form Open(List<string> messages, params string[] tag)
        {
            // The type is looked up by name in the assembly that holds MainFrm, the same way the
            // setting is used by the program.
            Form frm = (Form)Activator.CreateInstance(typeof(MainFrm).Assembly.GetType(System_Varibles._VISIT_CLASS));
            messages.AddRange(Ui.Run(() => ((OphthalVisitFrm)frm).CheckDemo()));
            // CheckDemo can dispose the form when the trial limit is reached; then Tag and Show
            // are skipped and the caller checks IsDisposed, as the trial-limit test does.
            if (frm.IsDisposed) return frm;
            // The Tag is the mode ("New" or "update") followed by the ids, in the order the tests
            // pass them.
            frm.Tag = new List<string>(tag);
            messages.AddRange(Ui.Run(() => Ui.Show(frm)));
            return frm;
        }

        /// <summary>
        /// The shorter overload fails the test if opening produced any message.
        /// </summary>
        static Form Open(params string[] tag)
        {
            var messages = new List<string>();
            Form frm = Open(messages, tag);
            Assert.Empty(messages);
            return frm;
        }

        static TextBox Box(Form frm, string name) { return Ui.Get<TextBox>(frm, name); }

        /// <summary>
        /// Calls the KeyDown handler directly with the form as sender; in these tests F8 saves and
        /// F10 clears.
        /// </summary>
        static List<string> Press(Form frm, Keys key) { return Ui.Run(() => Ui.Call(frm, "OphthalVisitFrm_KeyDown", frm, new KeyEventArgs(key))); }

        /// <summary>
        /// onDialog receives each form the handler opens modally, while it is open.
        /// </summary>
        static List<string> Click(Form frm, string handler, Action<Form> onDialog = null) { return Ui.Run(() => Ui.Call(frm, handler, null, EventArgs.Empty), onDialog); }

        /// <summary>The text the report preview shows.</summary>
        static string Shown(Form view) { return view.Controls.OfType<CrystalReportViewer>().Single().Controls[0].Text; }

        /// <summary>Types a visit: its texts, every eye finding and glasses value (each its own name), lens type 2.</summary>
        static void Fill(Form frm, string text)
        {
            // The prefix lets two visits be told apart: with "a", the diagnosis box holds
            // "atxt_visDiagnosis".
            foreach (string box in new[] { "txt_visOffers", "txt_visStory", "txt_visDiagnosis", "txt_visTreatment", "txt_visNotes" })
                Box(frm, box).Text = text + box;
            foreach (string box in Boxes) Box(frm, box).Text = box.Substring(4);
            // Value 2 is stored as the string "2" in LensesType, and the reports show its name.
            Ui.Get<ComboBox>(frm, "cbx_LensesType").SelectedValue = 2;
        }

        /// <summary>Visit 1, typed and saved in a new-visit form.</summary>
        static void SaveVisit()
        {
            // Label(1) is the message for a new visit saved; updates answer Label(2) instead.
            Form frm = Open("New", "1");
            Fill(frm, "");
            Assert.Equal(new[] { Label(1) }, Press(frm, Keys.F8));
            frm.Close();
        }

        static VisitEyeProps Stored(int vID)
        {
            // The eye findings live as XML in the otherProps column of Visit and are deserialized
            // back into VisitEyeProps.
            return XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitEyeProps>(TransDB.Instance.SelectScaler("SELECT otherProps FROM Visit WHERE vID=@p0", vID).ToString(), "VisitEyeProps");
        }

        [Fact]
        public void NewVisit_SavedWithPayment_SaveAndClose_NewIsClean_DuplicateShowsValidation()
        {
            Form frm = Open("New", "1");
            Assert.Equal("1", Box(frm, "txt_visId").Text);
            Fill(frm, "a");
            Assert.Equal(new[] { Label(1) }, Press(frm, Keys.F8));
            Assert.Equal("atxt_visDiagnosis", TransDB.Instance.SelectScaler("SELECT diagnosis FROM Visit WHERE vID=1"));
            VisitEyeProps props = Stored(1);
            // Every eye field round-trips: each stored field equals the name it was typed as.
            Assert.All(Boxes, b => Assert.Equal(b.Substring(4), typeof(VisitEyeProps).GetField(b.Substring(4)).GetValue(props)));
            Assert.Equal("2", props.LensesType);
            // Saving a new visit also writes exactly one VisitPayment row.
            Assert.Equal(1, Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT COUNT(*) FROM VisitPayment WHERE VID=1")));
            // the form goes on with the next visit, the saved lens type (the second) not chosen; F10 clears what was typed
            Assert.Equal("2", Box(frm, "txt_visId").Text);
            // SelectedIndex -1 means no lens type is chosen for the next visit.
            Assert.Equal(-1, Ui.Get<ComboBox>(frm, "cbx_LensesType").SelectedIndex);
            string[] typed = { "txt_visStory", "txt_VisualCapabilitiesL", "txt_NearRIpd" };
            foreach (string b in typed) Box(frm, b).Text = "x";
            Ui.Get<ComboBox>(frm, "cbx_LensesType").SelectedValue = 2;
            ((OphthalVisitFrm)frm).videoUrl = "last.mp4";
            // F10 must also reset videoUrl, not only the boxes and the combo.
            Press(frm, Keys.F10);
            Assert.All(typed, b => Assert.Equal("", Box(frm, b).Text));
            Assert.Null(Ui.Get<ComboBox>(frm, "cbx_LensesType").SelectedValue);
            Assert.Equal("", ((OphthalVisitFrm)frm).videoUrl);

            // two forms on the same new number: the first saves and closes, the second is refused
            Form other = Open("New", "1");
            // After its first save, frm already shows visit 2, and other was opened fresh and also
            // shows 2, so both forms aim at the same number.
            Fill(frm, "b");
            Fill(other, "c");
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_close_Click"));
            Assert.True(frm.IsDisposed);
            // Label(20) is the refusal, and the stored offers stay those typed in frm ("b").
            Assert.Equal(new[] { Label(20) }, Click(other, "btn_save_Click"));
            Assert.Equal("btxt_visOffers", TransDB.Instance.SelectScaler("SELECT offers FROM Visit WHERE vID=2"));
            other.Close();
        }

        [Fact]
        public void UpdateVisit_FromTheVisitsList_EveryFieldBack_ChangeAndSave()
        {
            SaveVisit();
            var list = Ui.Show(new VisitShowFrm { PId = 1 });
            List<string> shown = null, saved = null;
            object lens = null;
            // Double-clicking row 0 opens visit 1 for update; the callback reads and edits that
            // form before it closes.
            Ui.Run(() => Ui.Call(list, "dgv_visitShow_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)), frm =>
            {
                shown = Boxes.Concat(new[] { "txt_visStory" }).Select(b => Box(frm, b).Text).ToList();
                lens = Ui.Get<ComboBox>(frm, "cbx_LensesType").SelectedValue;
                Box(frm, "txt_EyePressureR").Text = "18";
                saved = Press(frm, Keys.F8);
            });
            list.Close();
            // SaveVisit filled the story with an empty prefix, so the story box shows only its own
            // name.
            Assert.Equal(Boxes.Select(b => b.Substring(4)).Concat(new[] { "txt_visStory" }), shown);
            // The combo returns the lens type as the int 2.
            Assert.Equal(2, lens);
            Assert.Equal(new[] { Label(2) }, saved);
            Assert.Equal("18", Stored(1).EyePressureR);
            Assert.Equal("2", Stored(1).LensesType);
        }

        [Fact]
        public void Dialogs_OpenFromTheForm_AndTheImageRequestPrintsItsList()
        {
            Form frm = Open("New", "1");
            ((OphthalVisitFrm)frm).videoUrl = "endoscopy.mp4";
            var opened = new List<string>();
            // Each handler must add no message; the list below checks that each opened one dialog,
            // in order. With videoUrl set, the endoscopy button goes straight to VideoShowFrm.
            foreach (string h in new[] { "btn_Surgery_Click", "btn_openVisitPaymentfrm_Click", "btn_openVisitAnalysisFrm_Click", "btn_openVisitReviewFrm_Click",
                "btn_openVisitAikoFrm_Click", "btn_openVisitEndoscopyFrm_Click", "btn_openVisitPersFrm_Click", "btn_analysisRequist_Click" })
                Assert.Empty(Click(frm, h, d => opened.Add(d.GetType().Name)));
            Assert.Equal(new[] { "SurgeryFrm", "VisitPaymentFrm", "VisitAnalysisFrm", "VisitReviewFrm", "VisitAikoFrm", "VideoShowFrm", "VisitPerscriptionFrm", "AnalysisRequestFrm" }, opened);

            // a video chosen for the new visit: the viewer shows the endoscopy details already written, and they stay
            File.WriteAllText("clip.mp4", "video");
            ((OphthalVisitFrm)frm).videoUrl = "";
            ((OphthalVisitFrm)frm).EndoscopyInfo = "قرنية سليمة";
            string inViewer = null;
            var ofd = Ui.Get<OpenFileDialog>(frm, "ofd_openImagePath");
            ofd.InitialDirectory = Environment.CurrentDirectory;   // (this machine has no ~/Desktop)
            Click(frm, "btn_openVisitEndoscopyFrm_Click", d =>
            {
                // The same callback serves both the file dialog and the viewer, told apart by
                // type.
                if (d is VideoShowFrm) { inViewer = ((VideoShowFrm)d).EndoscopyInfo; return; }
                // the file dialog: pick the video
                Ui.Get<ComboBox>(ofd, "fileNameComboBox").Text = Path.GetFullPath("clip.mp4");
                Ui.Get<Button>(ofd, "openSaveButton").PerformClick();
            });
            Assert.Equal("قرنية سليمة", inViewer);
            Assert.Equal("قرنية سليمة", ((OphthalVisitFrm)frm).EndoscopyInfo);

            // the eye-image request: tick the first and fourth image types, name the doctor, print (preview)
            Click(frm, "btn_openEyeImageRequest_Click", d =>
            {
                var grid = Ui.Get<DataGridView>(d, "dgv_imgs");
                foreach (int row in new[] { 0, 3 })
                {
                    // The click lands at the middle of the select cell: for a cell at X 100 and
                    // width 40, at X 120.
                    Rectangle r = grid.GetCellDisplayRectangle(grid.Columns["select"].Index, row, false);
                    foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })   // a click as the grid takes it
                        typeof(Control).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
                }
                Ui.Get<TextBox>(d, "txt_imgNameSearch").Text = "الساحة";   // a search keeps the ticks
                Ui.Get<TextBox>(d, "txt_docName").Text = "د. هاني";
                System_Varibles._PRINT_PREVIEW = false;   // with no printer, a Yes shows the report also when preview is off
                Ui.Run(() => Ui.Call(d, "btn_perPrint_Click", null, EventArgs.Empty));
                System_Varibles._PRINT_PREVIEW = true;
            });
            // The preview stays open after the dialog closes, so it is found among the open forms;
            // Single also proves only one was opened.
            Form view = Application.OpenForms.OfType<Ophthalmology.ReportsFroms.CRReportView>().Single();
            Assert.Contains("PatientName_param: سامي", Shown(view));
            Assert.Contains("DoctorName_param: د. هاني", Shown(view));
            // Rows 0 and 3 were ticked and appear; the unticked type is absent even after the
            // search.
            Assert.Contains("| تصوير مقطعي للشبكية OCT |", Shown(view));
            Assert.Contains("| الساحة البصرية |", Shown(view));
            Assert.DoesNotContain("تصوير قاع العين", Shown(view));
            view.Close();
            frm.Close();
        }

        [Fact]
        public void Reports_InPreview_ShowTheVisit()
        {
            SaveVisit();
            // "update" opens the saved visit 1 of patient 1.
            Form frm = Open("update", "1", "1");
            System_Varibles._PRINT_PREVIEW = false;   // with no printer, a Yes shows the report also when preview is off
            // The only message is Label(370), the question answered by the dialog helper.
            Assert.Equal(new[] { Label(370) }, Click(frm, "btn_perPrint_Click"));
            System_Varibles._PRINT_PREVIEW = true;
            Form view = Application.OpenForms.OfType<Ophthalmology.ReportsFroms.CRReportView>().Single();
            Assert.Contains("visDiagnosis: txt_visDiagnosis", Shown(view));
            Assert.Contains("param100: EyePressureR", Shown(view));
            Assert.Contains("glas35: NearRIpd", Shown(view));
            Assert.Contains("LensType: ليزرية", Shown(view));
            view.Close();

            // the details report: the visit's prescriptions, lab results and the images of its folder
            TransDB.Instance.ExecuteTrans("INSERT INTO Perscription VALUES (1, 1, 'قطرة', '', '', '', '', 0)");
            TransDB.Instance.ExecuteTrans("INSERT INTO ResultLab VALUES (1, 1, 7, '5.5', 1)");
            // The visit folder is the id, a space and today's date as yy-MM-dd; saving created it,
            // since WriteAllBytes does not create folders.
            string folder = "Visits/1 " + DateTime.Now.ToString("yy-MM-dd");
            File.WriteAllBytes(folder + "/fundus.JPG", new byte[] { 1, 2 });
            File.WriteAllBytes(folder + "/scan.png", new byte[] { 3 });
            // A .txt file is no image, so the details report leaves it out.
            File.WriteAllText(folder + "/notes.txt", "x");
            string details = null, glasses = null;
            Click(frm, "btn_visitDetailsRepot_Click", v => details = Shown(v));
            Assert.Contains("1 | قطرة", details);
            Assert.Contains("| 5.5", details);
            Assert.Contains("fundus.JPG", details);
            Assert.Contains("scan.png", details);
            Assert.DoesNotContain("notes.txt", details);
            // Eye findings reach this report as parameters such as param01.
            Assert.Contains("param01: VisualCapabilitiesL", details);

            Click(frm, "btn_glassesRequest_Click", v => glasses = Shown(v));
            Assert.Contains("DistantLAxis: DistantLAx", glasses);
            Assert.Contains("LensesType: ليزرية", glasses);

            // with the visit number box emptied the details report shows an error instead of failing
            Box(frm, "txt_visId").Text = "";
            // Exactly one message, the error, and no exception.
            Assert.Single(Click(frm, "btn_visitDetailsRepot_Click"));
            frm.Close();
        }

        [Fact]
        public void UpdateVisit_ImagePickedBeforeTheDetailsReport_AndTheKeptVideo_StayInItsFolder()
        {
            SaveVisit();
            string folder = "Visits/1 " + DateTime.Now.ToString("yy-MM-dd");
            File.WriteAllText(folder + "/endoscopy.mp4", "video");
            File.WriteAllBytes("picked.png", new byte[] { 1 });
            Form frm = Open("update", "1", "1");
            // The picked image goes into the list of the dialog, and the later save copies it into
            // the visit folder.
            Click(frm, "btn_openVisitAikoFrm_Click", d => ((VisitAikoFrm)d).ImagesPathList.Add(new ClinicApp.DBC.picInfo { file = Path.GetFullPath("picked.png"), tag = 1 }));
            Click(frm, "btn_visitDetailsRepot_Click");
            Click(frm, "btn_openVisitEndoscopyFrm_Click", v => Ui.Call(v, "btn_save_Click", null, EventArgs.Empty));   // the stored video, kept
            Assert.Equal(new[] { Label(2) }, Press(frm, Keys.F8));
            Assert.True(File.Exists(folder + "/picked.png"));
            Assert.Equal("video", File.ReadAllText(folder + "/endoscopy.mp4"));

            // the video deleted in the viewer, with none left in the folder: a file without an extension is no video and stays
            File.Delete(folder + "/endoscopy.mp4");
            File.WriteAllText(folder + "/readme", "x");
            ((OphthalVisitFrm)frm).videoUrl = "del";
            Assert.Equal(new[] { Label(2) }, Press(frm, Keys.F8));
            Assert.True(File.Exists(folder + "/readme"));
            frm.Close();
        }

        [Fact]
        public void Export_WritesTheVisitToASpreadsheetFile()
        {
            SaveVisit();
            Form frm = Open("update", "1", "1");
            Click(frm, "btn_export_Click");
            // The export runs in the background and keeps the button disabled until it ends;
            // messages are pumped for up to 20 seconds.
            for (var end = DateTime.Now.AddSeconds(20); !Ui.Get<Button>(frm, "btn_export").Enabled && DateTime.Now < end; ) Application.DoEvents();
            // The spreadsheet is written under Excel in the temp folder, and exactly one file is
            // expected there.
            Assert.Contains("txt_visTreatment", File.ReadAllText(Directory.GetFiles("Excel").Single()));
            frm.Close();
        }

        [Fact]
        public void TrialLimit_FiveVisits_CloseTheForm()
        {
            // Four existing visits still pass CheckDemo; the fifth makes it dispose the form with
            // Label(207).
            for (int v = 1; v <= 4; v++)
                TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID) VALUES (@p0, 1)", v);
            var messages = new List<string>();
            Form frm = Open(messages, "New", "1");
            Assert.Empty(messages);
            Assert.True(frm.Visible);
            frm.Close();
            TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID) VALUES (5, 1)");
            Assert.True(Open(messages, "New", "1").IsDisposed);
            Assert.Equal(new[] { Label(207) }, messages);
        }
    }
}
