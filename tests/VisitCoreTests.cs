/*
 * Tests the general visit path. A visit with every part is saved through
 * AddVisit_UpdatePatientInfo_Doctor and each part is read back. An update must change only what
 * the form sets, and the payment dialog must total the stored and added amounts. VisitShowFrm must
 * open the class that _VISIT_CLASS names, and saved words must feed the autocomplete. NewPatient
 * and NewVisit are internal so other test classes can build the same data. Each test except the
 * autocomplete one empties VisitTables first, so ids and counts start from scratch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.PL;
using ClinicApp.Ophthalmology.DBC;
using Xunit;

namespace ClinicApp.Tests
{
    public class VisitCoreTests
    {
        internal static readonly string[] VisitTables = { "Visit", "VisitPayment", "PaymentDetails", "InsuranceDetails", "Surgery", "ResultLab", "Review", "Perscription", "Patient" };

        internal static int NewPatient(string name)
        {
            int id = Patient.GetNewPatientID();
            // Inserts only the columns the visit tests need, with NOW() for every date column.
            DAL.TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, dRegister, vFirst, age, family, state, city, preSmoke, isSomke) VALUES (@p0, @p1, NOW(), NOW(), NOW(), 1, 0, 0, 0, 0)", id, name);
            return id;
        }

        /// <summary>Stores a visit of the patient with a payment of 100 and one detail of 25.5, as a visit form saves it.</summary>
        internal static int NewVisit(int pID)
        {
            // The visit id and the payment id come from the next-id queries, and the payment of
            // 100 plus one detail of 25.5 makes the 125.5 that the payment form shows later.
            VisitEye vis = new VisitEye();
            vis.VID = vis.GetNewVisitID();
            vis.PID = pID;
            vis.VDate = DateTime.Today;
            vis.VisPay = new VisitPayment { PID = VisitPayment.GetNewVisitPaymentID(), VID = vis.VID, SID = 1, Amount = 100, Info = "" };
            vis.PayDeList = new List<PaymentDetails> { new PaymentDetails(1, vis.VisPay.PID, 1, 25.5f, "") };
            Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(vis, PatientOf(pID), pID));
            return vis.VID;
        }

        static Patient PatientOf(int pID)
        {
            // Setting the blood group lets the test see that saving the visit also writes the
            // patient row.
            Patient p = Patient.GetPatientById(pID);
            p.Blood = "A+";
            return p;
        }

        [Fact]
        public void Visit_SavedWithItsParts_IsReadBack_AndNullPartsStayOnUpdate()
        {
            // Running inside Ui.Run means any message box is answered instead of blocking, and
            // Assert.Empty proves that none appeared.
            Assert.Empty(Ui.Run(SaveReadUpdate));
        }

        static void SaveReadUpdate()
        {
            Db.Clear(VisitTables);
            int pID = NewPatient("مريض");
            VisitEye vis = new VisitEye();
            vis.VID = vis.GetNewVisitID();
            vis.PID = pID;
            vis.VDate = new DateTime(2024, 5, 1);
            // The single quotes check that text with quotes is stored and read back intact.
            vis.Offers = "صداع 'حاد'";
            vis.AikoImgUrl = "./Visits/1 24-05-01";
            vis.ExtraProperties = new VisitEyeProps { EyePressureL = "14" };
            vis.VisPay = new VisitPayment { PID = VisitPayment.GetNewVisitPaymentID(), VID = vis.VID, SID = 1, Amount = 100, Info = "" };
            vis.PayDeList = new List<PaymentDetails> { new PaymentDetails(1, vis.VisPay.PID, 1, 25.5f, "") };
            vis.InDe = new InsuranceDetails { CID = 3, INumber = "N1", Approved = true };
            vis.Sur = new Surgery { SDate = vis.VDate, SName = "عملية" };
            vis.Lab = new List<ResultLab> { new ResultLab { AID = 7, RVal = "12", IsMain = true } };
            vis.Rev = new List<Review> { new Review { RDate = vis.VDate.AddDays(7), Info = "مراجعة" } };
            // One prescription has a drug name and the other only an advice id; the by-visit list
            // returns both, while GetAllPerscriptionByVisitID returns a single row.
            vis.Per = new List<Perscription> { new Perscription { DrugName = "دواء" }, new Perscription { AdviceID = 4 } };
            Assert.True(vis.Is_valid && !vis.Is_Exist());
            Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(vis, PatientOf(pID), pID));
            // Is_Exist needs only the VID, so an empty VisitEye with that id finds the stored
            // visit.
            Assert.True(new VisitEye { VID = vis.VID }.Is_Exist());

            Visit back = new VisitEye();
            Visit.GetVisitById(vis.VID, ref back);
            Assert.Equal("صداع 'حاد'", back.Offers);
            Assert.Equal("14", ((VisitEyeProps)back.ExtraProperties).EyePressureL);
            Assert.Equal(100f, back.VisPay.Amount);
            Assert.Equal(25.5f, back.PayDeList.Single().Amount);
            Assert.Equal("A+", Patient.GetPatientById(pID).Blood);
            Assert.Equal("عملية", Surgery.GetSurgeryByVisitId(vis.VID).SName);
            Assert.Equal("12", ResultLab.GetResultLabListByVisitID(vis.VID).Single().RVal);
            Assert.Equal(vis.VDate.AddDays(7), Review.GetReviewListByVisitID(vis.VID).Single().RDate);
            Assert.Equal(2, Perscription.GetPerscriptionListByVisitID(vis.VID).Count);
            Assert.Single(Perscription.GetAllPerscriptionByVisitID(vis.VID).Rows);
            Assert.Equal("N1", InsuranceDetails.GetInsuranceDetailsByVisitId(vis.VID).INumber);
            Assert.Equal("./Visits/1 24-05-01", Visit.GetVisitAikoImgUrlById(vis.VID));

            // update as the forms do: only the payment (loaded) and the changed fields are set
            back.Diagnosis = "تشخيص";
            // Emptying the loaded details means that, after the update, the visit has no detail
            // lines.
            back.PayDeList.Clear();
            Assert.True(Visit.UpdateVisit_UpdatePatientInfo_Doctor(back, back.VID, PatientOf(pID), pID));
            Visit again = new VisitEye();
            Visit.GetVisitById(vis.VID, ref again);
            Assert.Equal("تشخيص", again.Diagnosis);
            Assert.Empty(again.PayDeList);
            // Surgery, lab results, review and insurance were never loaded into back, and they are
            // all still stored after the update.
            Assert.NotNull(Surgery.GetSurgeryByVisitId(vis.VID));
            Assert.Single(ResultLab.GetAllResultLabByMainAndVisitID(vis.VID, true).Rows);
            Assert.Single(Review.GetReviewListByVisitID(vis.VID));
            Assert.NotNull(InsuranceDetails.GetInsuranceDetailsByVisitId(vis.VID));
            Assert.Equal(1, Visit.GetVisitCount());
        }

        [Fact]
        public void PaymentFrm_ShowsTheStoredPayment_AndHandsBackSliceAmountPlusDetails()
        {
            Db.Clear(VisitTables);
            int vID = NewVisit(NewPatient("مريض"));
            var frm = new VisitPaymentFrm { VID = vID, Form_mode = "update" };
            string shown = null;
            Ui.Run(() => frm.ShowDialog(), f =>
            {
                shown = Ui.Get<Label>(f, "lbl_totalValue").Text;
                Ui.Get<TextBox>(f, "txt_discount").Text = "10";
                Ui.Get<DataGridView>(f, "dgv_details").Rows.Add(1, "30", "");
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            });
            // The total shown on load is 100 plus the 25.5 detail, which gives 125.5.
            Assert.Equal("125.5", shown);
            // Adding a 30 detail gives 155.5; the discount of 10 is kept separately and does not
            // lower the total.
            Assert.Equal(155.5f, frm.total);
            Assert.Equal(new[] { 25.5f, 30f }, frm.PayDeList.Select(d => d.Amount));
            Assert.Equal(10f, frm.VisitPay.Discount);
            Assert.Null(frm.InDe);

            // a wrong amount is refused and nothing is handed back
            frm = new VisitPaymentFrm { VID = vID, Form_mode = "update" };
            List<string> msgs = null;
            Ui.Run(() => frm.ShowDialog(), f =>
            {
                Ui.Get<TextBox>(f, "txt_amount").Text = "x";
                // The nested Run answers the box that the dialog's save raises; the refusal is
                // 250, and total keeps the 125.5 computed on load.
                msgs = Ui.Run(() => Ui.Call(f, "btn_save_Click", null, EventArgs.Empty));
            });
            Assert.Equal(new[] { new BL.TextLabelTools().GetTextLabel(250) }, msgs);
            Assert.Equal(125.5f, frm.total);
        }

        /// <summary>A visit form as _VISIT_CLASS names one: it records its Tag and whether it was shown.</summary>
        public class ProbeVisitFrm : Form
        {
            /// <summary>
            /// These fields are static because VisitShowFrm creates the form itself from the class
            /// name, so the test never holds the instance.
            /// </summary>
            public static List<string> tag;
            public static bool closeOnCheck, shown;
            public void CheckDemo() { if (closeOnCheck) Close(); }
            protected override void OnLoad(EventArgs e) { tag = (List<string>)Tag; shown = true; base.OnLoad(e); }
        }

        [Fact]
        public void VisitShowFrm_ListsThePatientsVisits_AndOpensOneForUpdate()
        {
            Db.Clear(VisitTables);
            int pID = NewPatient("مريض");
            var frm = Ui.Show(new VisitShowFrm { PId = pID });
            var grid = Ui.Get<DataGridView>(frm, "dgv_visitShow");
            Assert.Equal(0, grid.Rows.Count);
            frm.Close();

            int vID = NewVisit(pID);
            // Another patient's visit must not appear, so Single proves the list is filtered to
            // PId.
            NewVisit(NewPatient("آخر"));
            frm = Ui.Show(new VisitShowFrm { PId = pID });
            grid = Ui.Get<DataGridView>(frm, "dgv_visitShow");
            Assert.Equal(vID.ToString(), grid.Rows.Cast<DataGridViewRow>().Single().Cells["vID"].Value);
            string visitClass = DAL.System_Varibles._VISIT_CLASS;
            try
            {
                // Swapped inside try/finally so later tests see the original class name again.
                DAL.System_Varibles._VISIT_CLASS = typeof(ProbeVisitFrm).AssemblyQualifiedName;
                ProbeVisitFrm.closeOnCheck = false;
                Ui.Run(() => Ui.Call(frm, "dgv_visitShow_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)));
                // The opened form's Tag is the mode, the patient id and the visit id, in that
                // order.
                Assert.Equal(new List<string> { "update", pID.ToString(), vID.ToString() }, ProbeVisitFrm.tag);

                // a form whose trial check closes it is not shown
                ProbeVisitFrm.closeOnCheck = true;
                ProbeVisitFrm.shown = false;
                // The form closed itself in CheckDemo, so OnLoad never ran and no message
                // appeared.
                Assert.Empty(Ui.Run(() => Ui.Call(frm, "dgv_visitShow_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0))));
                Assert.False(ProbeVisitFrm.shown);
            }
            finally { DAL.System_Varibles._VISIT_CLASS = visitClass; }
            frm.Close();
        }

        [Fact]
        public void WordsSavedFromAVisit_AreOfferedByTheAutocompleteOfTheirBoxType()
        {
            Db.Clear("VisitSpec");
            // Phrases are stored with a box type; the empty phrase of type "1" adds no word.
            VisitSpec.AddWordsList(new List<string> { "صداع مع حمى", "" }, new List<string> { "0", "1" });
            VisitSpec.AddWordsList(new List<string> { "حمى شديدة" }, new List<string> { "0" });
            Type collection = typeof(VisitShowFrm).Assembly.GetType("ClinicApp.PL.DynamicCollection");
            // The collection is internal and is built by reflection from a TextBox whose Tag
            // selects the box type.
            var items = (IEnumerable<AutocompleteMenuNS.AutocompleteItem>)Activator.CreateInstance(collection, new TextBox { Tag = "0" });
            // Both phrases contain the same word, which appears once, so the four distinct words
            // of type "0" are compared after sorting.
            Assert.Equal(new[] { "حمى", "شديدة", "صداع", "مع" }.OrderBy(w => w), items.Select(i => i.Text).OrderBy(w => w));
            Assert.Empty((IEnumerable<AutocompleteMenuNS.AutocompleteItem>)Activator.CreateInstance(collection, new TextBox { Tag = "1" }));
        }
    }
}
