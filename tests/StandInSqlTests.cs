/*
 * Runs the Patient data methods against the test database and checks their results. These are the
 * next id (1 on an empty table, 4 after ids 1 to 3) and the top-N list, which is ordered by date
 * newest first. Family is returned as text, and the bit column PreSmoke reads back as a bool.
 */
using System;
using ClinicApp.DBC;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>The given T-SQL runs unchanged on the database behind the stand-in.</summary>
    public class GivenSqlTests
    {
        static Patient NewPatient(int id, string name, DateTime first, bool smoke)
        {
            // DRegister and VFirst both take the given date, which is the date the top list orders
            // by.
            return new Patient { ID = id, FullName = name, DRegister = first, VFirst = first, Age = new DateTime(1980, 1, 1), Sex = "M", Family = 1, Phone = "", Mobile = "", Email = "", PreSmoke = smoke };
        }

        [Fact]
        public void Patients_NewIdTopListAndBitColumns()
        {
            Db.Clear("Patient");
            Assert.Equal(1, Patient.GetNewPatientID());
            Assert.True(Patient.AddPatient(NewPatient(1, "أحمد", new DateTime(2024, 1, 1), true)));
            Assert.True(Patient.AddPatient(NewPatient(2, "سمير", new DateTime(2024, 3, 1), false)));
            Assert.True(Patient.AddPatient(NewPatient(3, "ليلى", new DateTime(2024, 2, 1), false)));
            Assert.Equal(4, Patient.GetNewPatientID());

            var top = Patient.GetAllPatientsAsDataTable(2);
            // With ids 2 (March) and 3 (February), the top two come out in that order, so the
            // newest date is first, not the highest id.
            Assert.Equal(new object[] { "سمير", "ليلى" }, new object[] { top.Rows[0]["fullName"], top.Rows[1]["fullName"] });
            // Family 1 is returned as its text name rather than the number.
            Assert.Equal("أعزب", top.Rows[0]["family"]);
            Assert.True(Patient.GetPatientById(1).PreSmoke);
            Assert.False(Patient.GetPatientById(2).PreSmoke);
        }
    }
}
