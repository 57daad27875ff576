/*
 * Drives the ear-nose-throat visit form against the database the way the program does, then checks
 * the messages, controls, rows and files that result. Each test calls Reset to seed one patient.
 * Open builds the form from the class named in _VISIT_CLASS, passes the mode and ids in Tag, runs
 * CheckDemo and shows it. Key and Click then call the form's private handlers by name inside
 * Ui.Run. Ui.Run returns the messages raised, which tests compare with Label texts, and its
 * callback works any dialog the handler opens. The database and the static System_Varibles
 * settings are shared by all tests, so each test starts from Reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClinicApp.EarNoseThroat.DBC;
using ClinicApp.EarNoseThroat.PL;
using ClinicApp.PL;
using CrystalDecisions.CrystalReports.Engine;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class EarNoseThroatTests
    {
        /// <summary>
        /// Patient id seeded by Reset and passed as the second Tag item of every Open.
        /// </summary>
        const int PatID = 71;
        /// <summary>
        /// Messages are compared with the label table's text by number, so assertions do not
        /// hard-code the wording.
        /// </summary>
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }

        /// <summary>
        /// Leaves exactly one patient, numbered PatID, and no visits, payments or audiograms.
        /// </summary>
        static void Reset()
        {
            // Tables are cleared before the Patient row is inserted again, so the insert below
            // cannot clash with a leftover row.
            Db.Clear("Visit", "VisitPayment", "PaymentDetails", "VisitSpec", "EarAudioGraph", "EarAudioGraphPoints", "Patient");
            // The insert has no column list, so its 25 values must match the Patient table's
            // column count and order; @p3 supplies an empty string to each text column it fills.
            TransDB.Instance.ExecuteTrans("INSERT INTO Patient VALUES (@p0, @p1, NOW(), NOW(), NOW(), @p2, 1, 1, 1, @p3, @p3, @p3, @p3, @p3, 'A+', 0, 0, @p3, @p3, @p3, @p3, @p3, @p3, @p3, @p3)",
                PatID, "مريض أذن", "ذكر", "");
        }

        /// <summary>Opens the visit form as the program does: the configured class, Tag, CheckDemo, then Show.</summary>
        static EarNoseThroatVisitFrm Open(List<string> messages, params string[] tag)
        {
            // The type is resolved from the setting rather than named directly, so the same lookup
            // the program uses is exercised; an unknown name gives null and CreateInstance throws.
            System_Varibles._VISIT_CLASS = "ClinicApp.PL.EarNoseThroatVisitFrm";
            var frm = (EarNoseThroatVisitFrm)Activator.CreateInstance(typeof(EarNoseThroatVisitFrm).Assembly.GetType(System_Varibles._VISIT_CLASS));
            // Tag items are the mode ("New" or "update"), the patient id and, for update, the
            // visit id.
            frm.Tag = tag.ToList();
            // CheckDemo may close the form, as the trial-limit test shows with label 207; its
            // messages are collected here so callers can assert on them.
            messages.AddRange(Ui.Run(() => frm.CheckDemo()));
            // A form closed by CheckDemo is disposed, so null is returned instead of showing it.
            return frm.IsDisposed ? null : Ui.Show(frm);
        }

        static EarNoseThroatVisitFrm Open(params string[] tag) { return Open(new List<string>(), tag); }

        static List<string> Key(Form frm, Keys key)
        {
            // The KeyDown handler is called with the form as sender; in these tests F8 saves
            // (label 1 for a new visit, 2 for an update) and F10 clears the entry boxes.
            return Ui.Run(() => Ui.Call(frm, "EarNoseThroatVisitFrm_KeyDown", frm, new KeyEventArgs(key)));
        }

        static List<string> Click(Form frm, string handler, Action<Form> onDialog = null)
        {
            // Handlers are called with a null sender, so any handler used here must not depend on
            // the sender.
            return Ui.Run(() => Ui.Call(frm, handler, null, EventArgs.Empty), onDialog);
        }

        static int Count(string sql, params object[] values)
        {
            // Convert.ToInt32 accepts whatever numeric type the scalar comes back as.
            return Convert.ToInt32(TransDB.Instance.SelectScaler(sql, values));
        }

        /// <summary>Works the audiogram dialog: marks at the points (x, y, ear; a negative x removes near -x), then Save.</summary>
        static Action<Form> Audiogram(string tester, params int[] marks)
        {
            // The dialog is worked inside the callback because it is modal and only reachable
            // while it is open.
            return d =>
            {
                // marks holds flat triples, so its length must be a multiple of three.
                for (int i = 0; i < marks.Length; i += 3)
                {
                    // An ear value of 1 picks the right-ear picture; any other value picks the
                    // left one.
                    var pic = Ui.Get<PictureBox>(d, marks[i + 2] == 1 ? "pic_rightEar" : "pic_leftEar");
                    // A negative x becomes a right click at -x: for example -41, 61, 1
                    // right-clicks (41, 61) on the right ear, close to the mark placed at (40,
                    // 60).
                    var button = marks[i] < 0 ? MouseButtons.Right : MouseButtons.Left;
                    Ui.Call(d, "pic_MouseDown", pic, new MouseEventArgs(button, 1, Math.Abs(marks[i]), marks[i + 1], 0));
                }
                // D500 and G4000 are ticked on every save; the audiogram test checks that they
                // return on reopening while D250 stays off.
                Ui.Get<CheckBox>(d, "ckb_D500").Checked = true;
                Ui.Get<CheckBox>(d, "ckb_G4000").Checked = true;
                Ui.Get<TextBox>(d, "txt_tester").Text = tester;
                Ui.Call(d, "btn_save_Click", null, EventArgs.Empty);
            };
        }

        [Fact]
        public void NewVisit_SaveNew_AndInvalidVisit()
        {
            Reset();
            // Tag ("New", "71") opens a blank visit for the seeded patient, whose name must be
            // filled in from the database.
            var frm = Open("New", PatID.ToString());
            Assert.Equal("مريض أذن", Ui.Get<TextBox>(frm, "txt_patName").Text);
            Ui.Get<TextBox>(frm, "txt_visOffers").Text = "ألم أذن";
            Ui.Get<TextBox>(frm, "txt_visDiagnosis").Text = "التهاب";
            // The id is read before saving because after F8 the box already shows the next visit's
            // id.
            int vID = Convert.ToInt32(Ui.Get<TextBox>(frm, "txt_visId").Text);
            string video = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ent-new.mp4");
            // A real file is written so the video path given to the form exists when the visit is
            // saved.
            System.IO.File.WriteAllText(video, "video");
            frm.videoUrl = video;
            frm.EndoscopyInfo = "منظار";
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            Assert.Equal("التهاب", TransDB.Instance.SelectScaler("SELECT diagnosis FROM Visit WHERE vID=@p0", vID));
            // After a new save the form moves on to a fresh visit numbered one higher, e.g. 5
            // becomes 6.
            Assert.Equal((vID + 1).ToString(), Ui.Get<TextBox>(frm, "txt_visId").Text);
            // the next visit starts without the saved visit's video and endoscopy text
            Assert.Equal(new[] { "", null }, new[] { frm.videoUrl, frm.EndoscopyInfo });

            Ui.Get<TextBox>(frm, "txt_visOffers").Text = "x";
            Key(frm, Keys.F10);
            // F10 clears what was typed.
            Assert.Equal("", Ui.Get<TextBox>(frm, "txt_visOffers").Text);
            Ui.Get<TextBox>(frm, "txt_visId").Text = "0";
            // With visit id 0 the only message is label 15, not the save message.
            Assert.Equal(new[] { Label(15) }, Key(frm, Keys.F8));
            frm.Close();
        }

        [Fact]
        public void WordsOfAVisit_AreOfferedInTheNext()
        {
            Reset();
            var frm = Open("New", PatID.ToString());
            Ui.Get<TextBox>(frm, "txt_visStory").Text = "صداع";
            Ui.Get<TextBox>(frm, "txt_visDiagnosis").Text = "التهاب";
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            var story = Ui.Get<TextBox>(frm, "txt_visStory");
            // The story box holds the first two letters of the saved word, with the caret after
            // them, before completion is asked for.
            story.Text = "صد";
            story.SelectionStart = 2;
            // OnKeyDown is protected, so it is invoked by reflection to make the box raise KeyDown
            // as if Ctrl+Space had been pressed.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(story, new object[] { new KeyEventArgs(Keys.Control | Keys.Space) });
            // Exactly one visible ListBox among the form's direct controls must offer the word
            // from the earlier visit.
            Assert.Equal(new object[] { "صداع" }, frm.Controls.OfType<ListBox>().Single(l => l.Visible).Items.Cast<object>());
            frm.Close();
        }

        [Fact]
        public void UpdateVisit_KeepingTheStoredVideo_KeepsIt()
        {
            Reset();
            var frm = Open("New", PatID.ToString());
            string vID = Ui.Get<TextBox>(frm, "txt_visId").Text;
            // The visit's folder is named from its id and today's date in yy-MM-dd form, relative
            // to the working directory.
            string dir = "Visits/" + vID + " " + DateTime.Now.ToString("yy-MM-dd");
            // A folder left from an earlier run is removed so that only this test's files are
            // counted below.
            if (System.IO.Directory.Exists(dir)) System.IO.Directory.Delete(dir, true);
            Ui.Get<TextBox>(frm, "txt_visDiagnosis").Text = "التهاب";
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            frm.Close();
            string video = dir + "/endoscopy.mp4";
            // WriteAllText throws DirectoryNotFoundException unless the first save created the
            // visit's folder.
            System.IO.File.WriteAllText(video, "video");
            frm = Open("update", PatID.ToString(), vID);
            // The endoscopy dialog is saved without changes before the visit is updated.
            Click(frm, "btn_openVisitEndoscopyFrm_Click", v => Ui.Call(v, "btn_save_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            // The stored file still holds its original text after the update.
            Assert.Equal("video", System.IO.File.ReadAllText(video));

            // a stored video with an upper-case extension is shown, and a new one replaces it (a file with no extension stays)
            System.IO.File.Move(video, dir + "/ENDOSCOPY.MP4");
            // The file without an extension must survive the replacement below.
            System.IO.File.WriteAllText(dir + "/notes", "");
            string shown = null;
            // The dialog opened is a VideoShowFrm; the URL its player got shows which stored file
            // was found.
            Click(frm, "btn_openVisitEndoscopyFrm_Click", v => shown = ((VideoShowFrm)v).axWindowsMediaPlayer1.URL);
            Assert.Equal("ENDOSCOPY.MP4", System.IO.Path.GetFileName(shown));
            frm.videoUrl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ent-new.mp4");
            System.IO.File.WriteAllText(frm.videoUrl, "new");
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            // Sorted by name, the folder holds only the new video and the notes file, so the
            // upper-case video was removed.
            Assert.Equal(new[] { "ent-new.mp4", "notes" }, System.IO.Directory.GetFiles(dir).Select(System.IO.Path.GetFileName).OrderBy(f => f));
            frm.Close();
        }

        [Fact]
        public void Audiogram_SavedWithVisit_ReopenedUnduplicated_MarkRemoved()
        {
            Reset();
            var frm = Open("New", PatID.ToString());
            int vID = Convert.ToInt32(Ui.Get<TextBox>(frm, "txt_visId").Text);
            // Three right-ear marks and one left-ear mark are placed with tester "فاحص".
            Click(frm, "btn_openAudioGraphFrm_Click", Audiogram("فاحص", 40, 60, 1, 80, 80, 1, 120, 70, 1, 50, 100, 2));
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            // After the save the form no longer holds the graph, so it is not carried into the
            // next visit.
            Assert.Null(Ui.Get<EarAudioGraph>(frm, "earGraph"));
            frm.Close();

            // reopened for update: marks back; saving again does not duplicate them
            frm = Open("update", PatID.ToString(), vID.ToString());
            var g = Ui.Get<EarAudioGraph>(frm, "earGraph");
            // Reopening for update loads the graph back from the database: 3 right marks and 1
            // left.
            Assert.Equal(new[] { 3, 1 }, new[] { g.Drawingshapes.right_ear_Shapes.Count, g.Drawingshapes.left_ear_Shapes.Count });
            Assert.True(g.D500 && g.G4000 && !g.D250);
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            // After a second save the graph still has 4 points, so saving did not add the stored
            // points twice.
            Assert.Equal(4, Count("SELECT COUNT(*) FROM EarAudioGraphPoints WHERE graphID=@p0", g.AID));

            // removing the first right-ear mark renumbers the others 1, 2
            Click(frm, "btn_openAudioGraphFrm_Click", Audiogram("فاحص", -41, 61, 1));
            g = Ui.Get<EarAudioGraph>(frm, "earGraph");
            Assert.Equal(new[] { 1, 2 }, g.Drawingshapes.right_ear_Shapes.Select(s => s.ShapeNumber));
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            frm.Close();
            frm = Open("update", PatID.ToString(), vID.ToString());
            // The marks at x 80 and 120 remain after reopening, and the table holds 3 points in
            // total.
            Assert.Equal(new[] { 80, 120 }, Ui.Get<EarAudioGraph>(frm, "earGraph").Drawingshapes.right_ear_Shapes.Select(s => s.Location.X));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM EarAudioGraphPoints"));
            frm.Close();
        }

        [Fact]
        public void UpdateVisitWithoutAudiogram_ThenAddOne()
        {
            Reset();
            var frm = Open("New", PatID.ToString());
            int vID = Convert.ToInt32(Ui.Get<TextBox>(frm, "txt_visId").Text);
            // The result is not checked; this save only creates a visit to update.
            Key(frm, Keys.F8);
            frm.Close();

            frm = Open("update", PatID.ToString(), vID.ToString());
            Ui.Get<TextBox>(frm, "txt_visNotes").Text = "بلا تخطيط";
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            // An update with no audiogram still stores the visit's notes.
            Assert.Equal("بلا تخطيط", TransDB.Instance.SelectScaler("SELECT notes FROM Visit WHERE vID=@p0", vID));

            // One left-ear mark is added to a visit that had no graph.
            Click(frm, "btn_openAudioGraphFrm_Click", Audiogram("جديد", 60, 60, 2));
            Assert.Equal(new[] { Label(2) }, Key(frm, Keys.F8));
            // The graph row gets this visit's id and tester, and it has exactly one point.
            Assert.Equal("جديد", TransDB.Instance.SelectScaler("SELECT tester FROM EarAudioGraph WHERE vID=@p0", vID));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EarAudioGraphPoints"));
            frm.Close();
        }

        [Fact]
        public void SharedDialogs_Reports_Export()
        {
            Reset();
            var frm = Open("New", PatID.ToString());
            Ui.Get<TextBox>(frm, "txt_visDiagnosis").Text = "التهاب";
            var opened = new List<string>();
            foreach (string h in new[] { "btn_Surgery_Click", "btn_openVisitPaymentfrm_Click", "btn_openVisitAnalysisFrm_Click",
                "btn_openVisitReviewFrm_Click", "btn_openVisitAikoFrm_Click", "btn_openVisitPersFrm_Click", "btn_analysisRequist_Click" })
                Assert.Empty(Click(frm, h, d => opened.Add(d.GetType().Name)));
            Assert.Equal(new[] { "SurgeryFrm", "VisitPaymentFrm", "VisitAnalysisFrm", "VisitReviewFrm", "VisitAikoFrm", "VisitPerscriptionFrm", "AnalysisRequestFrm" }, opened);

            // with no printer, a Yes shows the visit report also when preview is off
            System_Varibles._PRINT_PREVIEW = false;
            // The only message is label 370.
            Assert.Equal(new[] { Label(370) }, Click(frm, "btn_perPrint_Click"));
            // The report view stays open after the click, so it is closed here; the Single lookups
            // below need exactly one view.
            Application.OpenForms.OfType<CRReportView>().Single().Close();

            // the visit report (modeless preview) and the details report (modal preview)
            System_Varibles._PRINT_PREVIEW = true;
            Click(frm, "btn_perPrint_Click");
            var view = Application.OpenForms.OfType<CRReportView>().Single();
            Assert.IsType<ClinicApp.EarNoseThroat.Reports.EarNoseThroatVisitReportCR>(view._report);
            // The report's parameter takes the diagnosis from the box, although the visit has not
            // been saved yet.
            Assert.Equal("التهاب", view._report.DataDefinition.ParameterFields["visDiagnosis"].CurrentValue);
            view.Close();
            ReportClass details = null;
            // The details report opens modally, so its view reaches the callback while it is still
            // open.
            Click(frm, "btn_visitDetailsRepot_Click", d => details = ((CRReportView)d)._report);
            Assert.IsType<ClinicApp.EarNoseThroat.Reports.AllEarNoseThroatVisitDetialsCR>(details);
            Assert.Equal("مريض أذن", details.DataDefinition.ParameterFields["patName"].CurrentValue);
            Assert.NotNull(details.Database.Tables["reportDataTable"].Data);

            Key(frm, Keys.F8);
            frm.Close();
            // The visit just saved has the highest vID, and it is opened for update.
            frm = Open("update", PatID.ToString(), TransDB.Instance.SelectScaler("SELECT MAX(vID) FROM Visit").ToString());
            // export to a spreadsheet file (on a worker thread, which enables the button again when done)
            var before = System.IO.Directory.Exists("Excel") ? System.IO.Directory.GetFiles("Excel") : new string[0];
            Click(frm, "btn_export_Click");
            // Windows messages are pumped until the worker thread re-enables the button, for at
            // most 20 seconds; if it times out, the Single below fails.
            for (var end = DateTime.Now.AddSeconds(20); !Ui.Get<Button>(frm, "btn_export").Enabled && DateTime.Now < end; ) Application.DoEvents();
            string file = System.IO.Directory.GetFiles("Excel").Except(before).Single();
            Assert.Contains("التهاب", System.IO.File.ReadAllText(file));
            frm.Close();
        }

        [Fact]
        public void TrialLimit_FiveVisits_ClosesTheForm()
        {
            Reset();
            // Five visits are inserted directly, without the form, to reach the trial limit.
            for (int i = 1; i <= 5; i++)
                TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID, vDate) VALUES (@p0, @p1, NOW())", i, PatID);
            var messages = new List<string>();
            // Open returns null because CheckDemo closed the form, and label 207 is the only
            // message.
            Assert.Null(Open(messages, "New", PatID.ToString()));
            Assert.Equal(new[] { Label(207) }, messages);
            // Clears the five visits so they do not count against later tests that open the visit
            // form.
            Db.Clear("Visit");
        }
    }
}
