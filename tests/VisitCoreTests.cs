using System;
using System.Collections.Generic;
using System.Linq;
using ClinicApp.DBC;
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
            DAL.TransDB.Instance.ExecuteTrans("INSERT INTO Patient (pID, fullName, dRegister, vFirst, age, family, state, city, preSmoke, isSomke) VALUES (@p0, @p1, NOW(), NOW(), NOW(), 1, 0, 0, 0, 0)", id, name);
            return id;
        }

        static Patient PatientOf(int pID)
        {
            Patient p = Patient.GetPatientById(pID);
            p.Blood = "A+";
            return p;
        }

        [Fact]
        public void Visit_SavedWithItsParts_IsReadBack_AndNullPartsStayOnUpdate()
        {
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
            vis.Offers = "صداع 'حاد'";
            vis.AikoImgUrl = "./Visits/1 24-05-01";
            vis.ExtraProperties = new VisitEyeProps { EyePressureL = "14" };
            vis.VisPay = new VisitPayment { PID = VisitPayment.GetNewVisitPaymentID(), VID = vis.VID, SID = 1, Amount = 100, Info = "" };
            vis.PayDeList = new List<PaymentDetails> { new PaymentDetails(1, vis.VisPay.PID, 1, 25.5f, "") };
            vis.InDe = new InsuranceDetails { CID = 3, INumber = "N1", Approved = true };
            vis.Sur = new Surgery { SDate = vis.VDate, SName = "عملية" };
            vis.Lab = new List<ResultLab> { new ResultLab { AID = 7, RVal = "12", IsMain = true } };
            vis.Rev = new List<Review> { new Review { RDate = vis.VDate.AddDays(7), Info = "مراجعة" } };
            vis.Per = new List<Perscription> { new Perscription { DrugName = "دواء" }, new Perscription { AdviceID = 4 } };
            Assert.True(vis.Is_valid && !vis.Is_Exist());
            Assert.True(Visit.AddVisit_UpdatePatientInfo_Doctor(vis, PatientOf(pID), pID));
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
            back.PayDeList.Clear();
            Assert.True(Visit.UpdateVisit_UpdatePatientInfo_Doctor(back, back.VID, PatientOf(pID), pID));
            Visit again = new VisitEye();
            Visit.GetVisitById(vis.VID, ref again);
            Assert.Equal("تشخيص", again.Diagnosis);
            Assert.Empty(again.PayDeList);
            Assert.NotNull(Surgery.GetSurgeryByVisitId(vis.VID));
            Assert.Single(ResultLab.GetAllResultLabByMainAndVisitID(vis.VID, true).Rows);
            Assert.Single(Review.GetReviewListByVisitID(vis.VID));
            Assert.NotNull(InsuranceDetails.GetInsuranceDetailsByVisitId(vis.VID));
            Assert.Equal(1, Visit.GetVisitCount());
        }
    }
}
