/*
 * Tests the patient card and the state and town screens against the database, calling their
 * handlers by name. Open sets the mode, id and name as the appointments screen does, runs
 * CheckDemo and shows the card; Save presses F8 through the KeyDown handler. Places resets
 * Patient, City and Town and seeds two states with three towns, two in state 1 and one in state 2;
 * the counts and ids asserted below rely on that. Later steps in a test build on the rows earlier
 * steps saved, so their order matters.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ClinicApp.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>
    /// There is no shared setup; each test starts by calling Places.
    /// </summary>
    public class PatientTests
    {
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }
        static object Cell(string sql, params object[] v) { return TransDB.Instance.SelectScaler(sql, v); }
        /// <summary>
        /// The form is passed as sender, as a real key press would pass it.
        /// </summary>
        static void Save(Form frm) { Ui.Call(frm, "PatientFrm_KeyDown", frm, new KeyEventArgs(Keys.F8)); }

        static PatientFrm Open(string mode, int patID = 0, string name = "")
        {
            // as the appointments screen opens the card (after the trial check)
            var frm = new PatientFrm { form_mode = mode, patID = patID, pName_externalForm = name };
            frm.CheckDemo();
            return Ui.Show(frm);
        }

        static void Places()
        {
            Db.Clear("Patient", "City", "Town");
            // Towns 1 and 2 belong to state 1 and town 3 to state 2.
            TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (1, 'دمشق'), (2, 'حلب'); INSERT INTO Town VALUES (1, 'المزة', 1), (2, 'الميدان', 1), (3, 'العزيزية', 2)");
        }

        [Fact]
        public void PatientCard_NewFromAppointment_ThenOpenChangeSave()
        {
            Places();
            // A name passed from outside appears in the name box of the new card.
            var frm = Open("New", name: "سامر");
            Assert.Equal("1", Ui.Get<TextBox>(frm, "txt_patId").Text);
            Assert.Equal("سامر", frm.txt_patName.Text);
            Ui.Get<ComboBox>(frm, "cbx_patFamily").SelectedValue = 2;
            Ui.Get<ComboBox>(frm, "cbx_state").SelectedValue = 1;
            var towns = Ui.Get<ComboBox>(frm, "cbx_city");
            // Choosing state 1 limits the town list to its two towns.
            Assert.Equal(2, towns.Items.Count);
            towns.SelectedValue = 2;
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Save(frm)));
            // A new save gives the new id back to the caller and closes the card.
            Assert.Equal(1, frm.pID_forReturnToExternalForm);
            Assert.True(frm.IsDisposed);
            // CONCAT checks several columns in one query; "2|1|2" is family, state and town as
            // chosen.
            Assert.Equal("سامر|2|1|2", Cell("SELECT CONCAT(fullName,'|',family,'|',state,'|',city) FROM Patient WHERE pID=1"));

            // what the visit forms keep on the patient stays when the card saves
            TransDB.Instance.ExecuteTrans("UPDATE Patient SET blood='A+', sensitive='بنسلين', isSomke=1, tag='زوج', otherprops='<x/>' WHERE pID=1");
            // The card shows the stored town again, so state and town load in that order.
            frm = Open("update", 1);
            Assert.Equal("سامر", frm.txt_patName.Text);
            Assert.Equal(2, Ui.Get<ComboBox>(frm, "cbx_city").SelectedValue);
            frm.txt_patName.Text = "سامر علي";
            Ui.Get<ComboBox>(frm, "cbx_state").SelectedValue = 2;
            Ui.Get<ComboBox>(frm, "cbx_city").SelectedValue = 3;
            Assert.Equal(new[] { Label(2) }, Ui.Run(() => Save(frm)));
            Assert.Equal("سامر علي|2|2|3", Cell("SELECT CONCAT(fullName,'|',family,'|',state,'|',city) FROM Patient WHERE pID=1"));
            // Columns the card does not edit keep the values set outside it.
            Assert.Equal("A+|بنسلين|1|زوج|<x/>", Cell("SELECT CONCAT(blood,'|',sensitive,'|',isSomke,'|',tag,'|',otherprops) FROM Patient WHERE pID=1"));

            // the update renames the appointments of the patient it updates, whatever id the object holds
            Db.Clear("Appointment");
            TransDB.Instance.ExecuteTrans("INSERT INTO Appointment (aID, pID, pName) VALUES (1, 1, 'سامر'), (2, 0, 'ضيف')");
            var pat = ClinicApp.DBC.Patient.GetPatientById(1);
            // The id inside the object is zeroed, so only the second argument can pick the
            // patient; the appointment with pID 0 must keep its name.
            pat.ID = 0;
            Assert.True(ClinicApp.DBC.Patient.UpdatePatient(pat, 1));
            Assert.Equal("سامر علي|ضيف", Cell("SELECT CONCAT((SELECT pName FROM Appointment WHERE aID=1),'|',(SELECT pName FROM Appointment WHERE aID=2))"));

            // a lookup type with no rows yet starts at 1
            int next = 0;
            // No message must appear while the new value is computed.
            Assert.Empty(Ui.Run(() => next = ClinicApp.Radiology.DBC.FixedObjects.GetNewFixedObjectsObjValueByobjType("radNew")));
            Assert.Equal(1, next);

            // F10 starts a new patient with nothing of the last one chosen
            Ui.Call(frm, "PatientFrm_KeyDown", frm, new KeyEventArgs(Keys.F10));
            frm.txt_patName.Text = "هدى";
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Save(frm)));
            // A new card after F10 stores 0 for family, state and town, since none was chosen.
            Assert.Equal("هدى|0|0|0", Cell("SELECT CONCAT(fullName,'|',family,'|',state,'|',city) FROM Patient WHERE pID=2"));
            frm.Close();
        }

        [Fact]
        public void PatientCard_MissingName_IsRefused()
        {
            Places();
            var frm = Open("New");
            // A name of only a space counts as missing and gives Label(12).
            frm.txt_patName.Text = " ";
            Assert.Equal(new[] { Label(12) }, Ui.Run(() => Save(frm)));
            // COUNT(*) comes back as a long, hence 0L.
            Assert.Equal(0L, Cell("SELECT COUNT(*) FROM Patient"));
            frm.Close();
        }

        [Fact]
        public void PatientCard_StateAndTownButtons_OpenTheirScreens_ListsRefresh()
        {
            Places();
            var frm = Open("New");
            var states = Ui.Get<ComboBox>(frm, "cbx_state");
            Form seen = null;
            // The callback adds a state while the city screen is open, so the state list must be
            // reloaded afterwards to hold 3 items.
            Ui.Run(() => Ui.Call(frm, "btn_CityFrm_Click", null, EventArgs.Empty),
                   f => { seen = f; TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (3, 'حمص')"); });
            Assert.IsType<CityManagementFrm>(seen);
            Assert.Equal(3, states.Items.Count);
            states.SelectedValue = 3;
            Ui.Run(() => Ui.Call(frm, "btn_TownFrm_Click", null, EventArgs.Empty),
                   f => { seen = f; TransDB.Instance.ExecuteTrans("INSERT INTO Town VALUES (4, 'الوعر', 3)"); });
            Assert.IsType<TownManagementFrm>(seen);
            // Only the new town belongs to state 3, so it is the first item.
            Assert.Equal("الوعر", ((DataRowView)Ui.Get<ComboBox>(frm, "cbx_city").Items[0])["tName"]);
            frm.Close();
        }

        [Fact]
        public void StatesAndTowns_AddEditDelete_AndRefusals()
        {
            Places();
            var cities = Ui.Show(new CityManagementFrm());
            var grid = Ui.Get<DataGridView>(cities, "dgv_city");
            Ui.Get<TextBox>(cities, "txt_cName").Text = "حمص";
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(cities, "btn_save_Click", null, EventArgs.Empty)));
            // The grid holds the new id as the string "3".
            Assert.Equal("3", grid.Rows[2].Cells["cID"].Value);
            RadiologyTypesTests.ClickRow(cities, "dgv_city", "dgv_city_MouseDown", 2);
            Ui.Get<TextBox>(cities, "txt_cName").Text = "حماة";
            Assert.Equal(new[] { Label(2) }, Ui.Run(() => Ui.Call(cities, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal("حماة", Cell("SELECT cName FROM City WHERE cID=3"));
            Ui.Call(cities, "btn_new_Click", null, EventArgs.Empty);
            // After New, saving with an empty name is refused with Label(451).
            Assert.Equal(new[] { Label(451) }, Ui.Run(() => Ui.Call(cities, "btn_save_Click", null, EventArgs.Empty)));

            var towns = Ui.Show(new TownManagementFrm());
            Ui.Get<TextBox>(towns, "txt_tName").Text = "مصياف";
            Ui.Get<ComboBox>(towns, "cbx_state").SelectedIndex = -1;
            // A town without a state is refused with Label(453).
            Assert.Equal(new[] { Label(453) }, Ui.Run(() => Ui.Call(towns, "btn_save_Click", null, EventArgs.Empty)));
            Ui.Get<ComboBox>(towns, "cbx_state").SelectedValue = 3;
            Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(towns, "btn_save_Click", null, EventArgs.Empty)));
            Assert.Equal(3, Cell("SELECT cID FROM Town WHERE tName='مصياف'"));

            // a state with a town is kept; the town goes after confirmation, then the state
            RadiologyTypesTests.ClickRow(cities, "dgv_city", "dgv_city_MouseDown", 2, MouseButtons.Right);
            // State 3 has a town, so deletion is refused with Label(388).
            Assert.Equal(new[] { Label(388) }, Ui.Run(() => Ui.Call(cities, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            RadiologyTypesTests.ClickRow(towns, "dgv_town", "dgv_town_MouseDown", 3, MouseButtons.Right);
            // Two messages: the question, then Label(3) after deleting.
            Assert.Equal(new[] { Label(456), Label(3) }, Ui.Run(() => Ui.Call(towns, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            RadiologyTypesTests.ClickRow(cities, "dgv_city", "dgv_city_MouseDown", 2, MouseButtons.Right);
            Assert.Equal(new[] { Label(454), Label(3) }, Ui.Run(() => Ui.Call(cities, "deleteToolStripMenuItem_Click", null, EventArgs.Empty)));
            // Only the two seeded states remain.
            Assert.Equal(2, grid.Rows.Count);
            towns.Close();
            cities.Close();
        }
    }
}
