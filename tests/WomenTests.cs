/*
 * Runs the women's visit form of the clinic program end to end against a test database, driving it
 * by control names and handler names as a user would through the screen. Each test gets a fresh
 * patient row from the constructor, opens the form through Open, fills it with FillVisit, then
 * saves with F8 or a button and checks the messages, stored rows, patient XML and report
 * parameters. Shown messages come back from Ui.Run as lists and are compared with label texts from
 * Label. Saves create visit folders under ./Visits, which Dispose removes after each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.Women.PL;
using CrystalDecisions.CrystalReports.Engine;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    public class WomenTests : IDisposable
    {
        /// <summary>
        /// Looks up the label text with number n; the tests compare the messages a step shows with
        /// these texts, never with literal strings.
        /// </summary>
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }
        /// <summary>
        /// Messages shown by CheckDemo in the latest Open call; only the trial-limit test reads
        /// them, because Open returns null once the form has closed itself.
        /// </summary>
        List<string> demoMessages;

        /// <summary>Each test starts with empty visit tables and patient 1 (Tag holds the husband's name).</summary>
        public WomenTests()
        {
            // Every visit-related table and Patient are emptied so visit numbers restart and the
            // new form proposes visit 1.
            Db.Clear("Visit", "VisitPayment", "PaymentDetails", "Surgery", "ResultLab", "Review", "Perscription", "InsuranceDetails", "VisitSpec", "Patient");
            // The same @p0 value, today's date, fills all three date columns; the name near the
            // end is what the form shows in txt_husbandname.
            TransDB.Instance.ExecuteTrans("INSERT INTO Patient VALUES (1,'هند',@p0,@p0,@p0,'F',2,0,0,'','','','','','A+',0,0,'','','','','','','سامر','')", DateTime.Today);
        }

        /// <summary>Removes the visit folders the saves made (./Visits/...).</summary>
        public void Dispose()
        {
            // Deletes recursively, because saves put image and video files inside dated per-visit
            // subfolders.
            if (Directory.Exists("Visits")) Directory.Delete("Visits", true);
        }

        /// <summary>Opens the visit form as the appointments screen does: the class named by _VISIT_CLASS, CheckDemo first.</summary>
        WomenVisitFrm Open(params string[] tag)
        {
            // The form's type comes from this static setting, looked up in the program's assembly
            // by full name, so the string must match the class exactly.
            System_Varibles._VISIT_CLASS = "ClinicApp.Women.PL.WomenVisitFrm";
            var frm = (WomenVisitFrm)Activator.CreateInstance(typeof(MainFrm).Assembly.GetType(System_Varibles._VISIT_CLASS));
            // The tests pass a mode word ("New" or "update") followed by ids; for update they add
            // the id of the visit they saved earlier.
            frm.Tag = new List<string>(tag);
            // CheckDemo runs before the form is shown; if it disposes the form, Open returns null
            // instead of showing it.
            demoMessages = Ui.Run(() => frm.CheckDemo());
            return frm.IsDisposed ? null : Ui.Show(frm);
        }

        /// <summary>
        /// Fetches a control by its field name and type, which also works for fields that are not
        /// controls, such as the file dialog.
        /// </summary>
        static T C<T>(Form f, string name) { return Ui.Get<T>(f, name); }
        static void Set(Form f, string name, string text) { Ui.Get<Control>(f, name).Text = text; }
        /// <summary>
        /// Calls the named event handler with a null sender and empty args; onDialog receives each
        /// form that opens while it runs, and the result is the list of messages shown.
        /// </summary>
        static List<string> Click(Form f, string handler, Action<Form> onDialog = null)
        {
            return Ui.Run(() => Ui.Call(f, handler, null, EventArgs.Empty), onDialog);
        }
        static List<string> Key(Form f, Keys key)
        {
            // Sends the key through the form's KeyDown handler; the tests use F8 to save and F10
            // to get a new visit number.
            return Ui.Run(() => Ui.Call(f, "WomenVisitFrm_KeyDown", f, new KeyEventArgs(key)));
        }

        /// <summary>Fills a first visit: vitals, basic info, previous births, pregnancy card and fetal findings.</summary>
        static void FillVisit(WomenVisitFrm frm)
        {
            // Vitals first; the weight of 64 is later read back from the stored visit and from the
            // visit card's weight parameter.
            Set(frm, "txt_visWeight", "64"); Set(frm, "txt_Pressure", "12/8"); Set(frm, "txt_pulse", "80"); Set(frm, "txt_temp", "37");
            Set(frm, "txt_visDiagnosis", "حمل طبيعي");
            Set(frm, "txt_FirstPMS", "13"); Set(frm, "txt_FrequencyPMS", "28"); Set(frm, "txt_AgeDifference", "4.5");
            C<DateTimePicker>(frm, "dtp_MarriedDate").Value = new DateTime(2020, 5, 1);
            Set(frm, "txt_Pregnancy", "2"); Set(frm, "txt_BirthsNumber", "1"); Set(frm, "txt_Male", "1");
            C<CheckBox>(frm, "ckx_pregnancyexist").Checked = true;
            // Last period 209 days ago and due date 71 days ahead; the next visit is expected to
            // show 70 days left and week 30 from this card.
            C<DateTimePicker>(frm, "dtp_lastmenstruation").Value = DateTime.Today.AddDays(-209);
            C<DateTimePicker>(frm, "dtp_birthexpected").Value = DateTime.Today.AddDays(71);
            Set(frm, "txt_weekPreg", "30");
            // Index 1 is stored as "Female" and index 0 reads back as "Cephalic".
            C<ComboBox>(frm, "cb_bsex").SelectedIndex = 1;
            C<ComboBox>(frm, "cb_bset").SelectedIndex = 0;
            Set(frm, "txt_bheartbeat", "140");
        }

        /// <summary>Answers the form's file picker with the file and Open, as the user does.</summary>
        static void Pick(Form frm, string file)
        {
            var ofd = C<OpenFileDialog>(frm, "ofd_openImagePath");
            // The relative path is made absolute against the test's working directory before it is
            // typed into the dialog's file name box.
            Ui.Get<ComboBox>(ofd, "fileNameComboBox").Text = Path.GetFullPath(file);
            Ui.Get<Button>(ofd, "openSaveButton").PerformClick();
        }

        [Fact]
        public void NewVisit_SaveNew_CarriesPregnancyCard_AndRefusesInvalid()
        {
            var frm = Open("New", "1");
            Assert.Equal("1", C<TextBox>(frm, "txt_visId").Text);
            Assert.Equal("سامر", C<TextBox>(frm, "txt_husbandname").Text);
            FillVisit(frm);
            // a pregnancy week that is no number is reported and the visit is not saved without its card
            Set(frm, "txt_weekPreg", "x");
            // Any single message other than the save text proves the non-numeric week was reported
            // and the save stopped.
            Assert.NotEqual(Label(1), Assert.Single(Key(frm, Keys.F8)));
            Set(frm, "txt_weekPreg", "30");
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            // A successful save moves the form on to the next free visit number and clears the
            // entered vitals.
            Assert.Equal("2", C<TextBox>(frm, "txt_visId").Text);
            Assert.Equal("", C<TextBox>(frm, "txt_visWeight").Text);

            var props = VisitWomen.GetwomenpregnancVisitInfo(1, 1);
            Assert.Equal("64", props.Weight);
            Assert.Equal("Female", props.bsex);
            Assert.True(props.pregnancexist);
            // Basic info is kept as XML on the patient row, not in the visit tables, so it is read
            // back from Patient.
            var info = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitWomenBasicInfo>(Patient.GetPatientById(1).ExtraPropsXML, "VisitWomenBasicInfo");
            Assert.Equal(new DateTime(2020, 5, 1), info.MarriedDate.Date);
            Assert.Equal(4.5f, info.AgeDifference);

            // an existing visit number is refused with the visit's validation text; F10 gives a new one
            Set(frm, "txt_visId", "1");
            // Visit 1 now exists, so the save is refused; F10 then puts the next free number back.
            Assert.Equal(new[] { Label(20) }, Key(frm, Keys.F8));
            Key(frm, Keys.F10);
            Assert.Equal("2", C<TextBox>(frm, "txt_visId").Text);
            frm.Close();

            // the next visit carries the pregnancy card and counts the days and weeks left
            frm = Open("New", "1");
            Assert.Equal("Female", C<ComboBox>(frm, "cb_bsex").Text);
            // Days left and the current week are computed from the carried card: a due date 71
            // days ahead gives 70, and the label is green.
            Assert.Equal("70", C<Label>(frm, "lbl_caldaysreminder").Text);
            Assert.Equal("30", C<Label>(frm, "lbl_calcurrentweek").Text);
            Assert.Equal(Color.Green, C<Label>(frm, "lbl_caldaysreminder").BackColor);
            Set(frm, "txt_patName", "");
            // An empty patient name is refused by the save button as well as by F8.
            Assert.Equal(new[] { Label(12) }, Click(frm, "btn_save_Click"));
            frm.Close();
        }

        [Fact]
        public void UpdateVisit_BringsEveryFieldBack_AndSaves()
        {
            var frm = Open("New", "1");
            FillVisit(frm);
            Click(frm, "btn_save_close_Click");
            // Save and close disposes the form once it has saved.
            Assert.True(frm.IsDisposed);

            // the visits list opens the visit for update as the program does
            System_Varibles._VISIT_CLASS = "ClinicApp.Women.PL.WomenVisitFrm";
            // The visits list builds the form from _VISIT_CLASS too, so it is set again before the
            // list opens.
            var list = Ui.Show(new ClinicApp.PL.VisitShowFrm { PId = 1 });
            List<string> saved = null, refused = null;
            string kept = null;
            var back = new List<object>();
            // Double-clicking row 0 opens the saved visit; all checks run inside the callback
            // while that form is open.
            Ui.Run(() => Ui.Call(list, "dgv_visitShow_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)), f =>
            {
                back.AddRange(new object[] { C<TextBox>(f, "txt_visWeight").Text, C<TextBox>(f, "txt_visDiagnosis").Text, C<TextBox>(f, "txt_FrequencyPMS").Text,
                    C<DateTimePicker>(f, "dtp_MarriedDate").Value.Date, C<ComboBox>(f, "cb_bset").Text, C<DateTimePicker>(f, "dtp_birthexpected").Value.Date });
                // a count that is no number is reported and nothing is saved: the stored history stays
                Set(f, "txt_Melis", "x");
                refused = Key(f, Keys.F8);
                // Read before the valid save, to show the refused save left the patient's stored
                // XML untouched.
                kept = Patient.GetPatientById(1).ExtraPropsXML;
                Set(f, "txt_visWeight", "66");
                Set(f, "txt_Melis", "1");
                saved = Key(f, Keys.F8);
            });
            list.Close();
            // Values are compared after the list closes, since they were only collected inside the
            // callback.
            Assert.Equal(new object[] { "64", "حمل طبيعي", "28", new DateTime(2020, 5, 1), "Cephalic", DateTime.Today.AddDays(71) }, back);
            Assert.NotEqual(Label(2), Assert.Single(refused));
            // The pregnancy count of 2 written by the first save is still there after the refused
            // save.
            Assert.Contains("<Pregnancy>2</Pregnancy>", kept);
            Assert.Equal(new[] { Label(2) }, saved);
            Assert.Equal("66", VisitWomen.GetwomenpregnancVisitInfo(1, 1).Weight);
            Assert.Contains("<Melis>1</Melis>", Patient.GetPatientById(1).ExtraPropsXML);
        }

        [Fact]
        public void Dialogs_AndReports_FromTheVisit()
        {
            var frm = Open("New", "1");
            FillVisit(frm);
            var opened = new List<string>();
            foreach (string h in new[] { "btn_Surgery_Click", "btn_openVisitPaymentfrm_Click", "btn_openVisitAnalysisFrm_Click", "btn_openVisitReviewFrm_Click",
                "btn_openVisitAikoFrm_Click", "btn_openVisitPersFrm_Click", "btn_analysisRequist_Click" })
                Click(frm, h, f => opened.Add(f.GetType().Name));
            Assert.Equal(new[] { "SurgeryFrm", "VisitPaymentFrm", "VisitAnalysisFrm", "VisitReviewFrm", "VisitAikoFrm", "VisitPerscriptionFrm", "AnalysisRequestFrm" }, opened);

            // the endoscopy text written in the video viewer stays when another video is picked and its viewer closed
            Directory.CreateDirectory("Visits");
            File.WriteAllText("Visits/clip.mp4", "");
            // The button opens the file picker before the video viewer; the picker is answered
            // with the clip and text is typed into the viewer.
            Click(frm, "btn_openVisitEndoscopyFrm_Click", f => { if (f is ClinicApp.PL.VideoShowFrm) Set(f, "txt_endoscopy", "رحم سليم"); else Pick(frm, "Visits/clip.mp4"); });
            // The second pick only answers the picker and leaves the viewer untouched; the save
            // below shows the typed text survived it.
            Click(frm, "btn_openVisitEndoscopyFrm_Click", f => { if (!(f is ClinicApp.PL.VideoShowFrm)) Pick(frm, "Visits/clip.mp4"); });

            // the visit card shows the form's values, with no printer also when preview is off
            System_Varibles._PRINT_PREVIEW = false;
            // With preview off the click shows this one message, and a report view is still found
            // open afterward.
            Assert.Equal(new[] { Label(370) }, Click(frm, "btn_perPrint_Click"));
            System_Varibles._PRINT_PREVIEW = true;
            var view = Application.OpenForms.OfType<ClinicApp.PL.CRReportView>().Single();
            Assert.IsType<ClinicApp.Women.Report.mreportvisit>(view._report);
            Assert.Equal("64", view._report.DataDefinition.ParameterFields["weight"].CurrentValue);
            // The weight and births number are the values FillVisit typed into the form.
            Assert.Equal("1", view._report.DataDefinition.ParameterFields["bnumber"].CurrentValue);
            view.Close();

            // without a visit number the details report reports the error
            Set(frm, "txt_visId", "");
            // Only the count of messages is checked; an empty visit number must produce exactly
            // one.
            Assert.Single(Click(frm, "btn_visitDetailsRepot_Click"));
            Set(frm, "txt_visId", "1");

            // the details report takes the visit folder's images (saved with the visit)
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));
            Assert.Equal("رحم سليم", TransDB.Instance.SelectDataTable("SELECT endoscopy FROM Visit WHERE vID=1").Rows[0][0]);
            // A visit's folder is the visit number, a space and today's date as two-digit year,
            // month and day.
            string folder = "./Visits/1 " + DateTime.Today.ToString("yy-MM-dd");
            new Bitmap(4, 4).Save(folder + "/echo.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            frm.Close();
            frm = Open("update", "1", "1");
            ReportClass details = null;
            Click(frm, "btn_visitDetailsRepot_Click", f => details = (f as ClinicApp.PL.CRReportView)?._report);
            Assert.IsType<ClinicApp.Women.Report.AllVisitDetialsCR>(details);
            // The single bitmap saved into the folder becomes the single row of the report's image
            // table.
            Assert.Equal(1, details.Database.Tables["aikoImagesDataTable"].Data.Rows.Count);
            Assert.Equal("حمل طبيعي", details.DataDefinition.ParameterFields["visDiagnosis"].CurrentValue);

            // a stored video is found in update mode and shown in the viewer
            File.WriteAllText(folder + "/scan.MP4", "");
            string shown = null;
            Click(frm, "btn_openVisitEndoscopyFrm_Click", f => shown = (f as ClinicApp.PL.VideoShowFrm)?.axWindowsMediaPlayer1.URL);
            // An upper-case extension is still found and loaded into the viewer.
            Assert.EndsWith("scan.MP4", shown);
            frm.Close();
        }

        [Fact]
        public void UpdateVisit_KeepingTheStoredVideo_KeepsIt()
        {
            var frm = Open("New", "1");
            FillVisit(frm);
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));
            frm.Close();
            string video = "./Visits/1 " + DateTime.Today.ToString("yy-MM-dd") + "/1 endoscopy.mp4";
            // The stored video is given known content so the check below can prove the later saves
            // did not overwrite it.
            File.WriteAllText(video, "video");
            TransDB.Instance.ExecuteTrans("UPDATE Visit SET endoscopy=@p0 WHERE vID=1", "تقرير التنظير");
            frm = Open("update", "1", "1");
            // The viewer's own save is pressed inside the callback, before the visit itself is
            // saved.
            Click(frm, "btn_openVisitEndoscopyFrm_Click", v => Ui.Call(v, "btn_save_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { Label(2) }, Click(frm, "btn_save_Click"));
            Assert.Equal("video", File.ReadAllText(video));

            // a new visit (F10) leaves the earlier visit's endoscopy text behind
            Key(frm, Keys.F10);
            Assert.Equal(new[] { Label(1) }, Key(frm, Keys.F8));
            // Visit 2 is stored with an empty endoscopy text, not the text of visit 1.
            Assert.Equal("", TransDB.Instance.SelectDataTable("SELECT endoscopy FROM Visit WHERE vID=2").Rows[0][0].ToString());
            frm.Close();
        }

        [Fact]
        public void EnglishLabels_WhenCultureIsEn()
        {
            // The culture is a static shared by all tests, so the finally block puts back Arabic
            // even if an assertion fails.
            System_Varibles._CULTURE = "en";
            try
            {
                var frm = Open("New", "1");
                Assert.Equal("Weight", C<Label>(frm, "lbl_visWeight").Text);
                Assert.Equal("Fetal Sex", C<Label>(frm, "lbl_bsex").Text);
                Assert.Equal("Pregnant", C<CheckBox>(frm, "ckx_pregnancyexist").Text);
                Assert.Equal("F8 SAVE", C<ToolStripStatusLabel>(frm, "ts_save").Text);
                // English turns right-to-left layout off.
                Assert.Equal(RightToLeft.No, frm.RightToLeft);
                frm.Close();
            }
            finally { System_Varibles._CULTURE = "ar"; }
        }

        [Fact]
        public void TrialLimit_FiveVisits_ClosesTheForm()
        {
            // Five visits on record for patient 1 reach the limit, so CheckDemo closes the form
            // and Open returns null.
            for (int v = 1; v <= 5; v++)
                TransDB.Instance.ExecuteTrans("INSERT INTO Visit (vID, pID, vDate) VALUES (@p0, 1, @p1)", v, DateTime.Today);
            Assert.Null(Open("New", "1"));
            Assert.Equal(new[] { Label(207) }, demoMessages);
            // the visits list checks it too before opening a visit
            var list = Ui.Show(new ClinicApp.PL.VisitShowFrm { PId = 1 });
            var opened = new List<Form>();
            // The list's double-click shows the same message and opens no form.
            Assert.Equal(new[] { Label(207) }, Ui.Run(() => Ui.Call(list, "dgv_visitShow_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)), opened.Add));
            Assert.Empty(opened);
            list.Close();
            // Empties the visit table again before the next test starts.
            Db.Clear("Visit");
        }
    }
}
