/*
 * Exercises the front-desk screens (appointments, clinic expenses, expense types and clinic
 * accounts) through the main window against the database. Tests seed rows with SQL or the domain
 * classes through Patients, App, Paid, OutLayTypes and Accounts, and most first clear the tables
 * they read. Open<T> clicks a MainFrm menu item and returns the one MDI child of type T that it
 * opened. Tests then set control values or call private handlers by name inside Ui.Run, comparing
 * the returned messages with Label texts and checking grids, boxes and rows. FakeVisitFrm replaces
 * the visit form through _VISIT_CLASS, and that setting is restored in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.PL;
using DAL;
using Xunit;

namespace ClinicApp.Tests
{
    /// <summary>A visit form named in _VISIT_CLASS: its trial limit closes it when Limit is set.</summary>
    public class FakeVisitFrm : Form
    {
        /// <summary>
        /// Static, so it affects every instance; the test that sets it resets it in its finally
        /// block.
        /// </summary>
        public static bool Limit;
        /// <summary>
        /// Closing itself inside CheckDemo disposes the form, and the appointment screen then shows
        /// nothing, as the row-actions test checks.
        /// </summary>
        public void CheckDemo() { if (Limit) Close(); }
    }

    public class FrontDeskTests
    {
        static string Label(int n) { return new BL.TextLabelTools().GetTextLabel(n); }
        /// <summary>
        /// Returns the raw scalar, so tests compare it with the exact type and text the query
        /// yields.
        /// </summary>
        static object Cell(string sql, params object[] v) { return TransDB.Instance.SelectScaler(sql, v); }
        static void Sql(string sql, params object[] v) { TransDB.Instance.ExecuteTrans(sql, v); }
        /// <summary>
        /// Handlers get a null sender and empty arguments; onDialog receives any form the handler
        /// opens.
        /// </summary>
        static List<string> Click(Form f, string handler, Action<Form> onDialog = null) { return Ui.Run(() => Ui.Call(f, handler, null, EventArgs.Empty), onDialog); }
        static T Box<T>(Form f, string name) { return Ui.Get<T>(f, name); }
        static DataGridView Grid(Form f, string name) { return Ui.Get<DataGridView>(f, name); }
        /// <summary>A key pressed while the control has focus, as its window receives it.</summary>
        static void Press(Control c, Keys key) { typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero) }); }
        /// <summary>
        /// OnKeyPress is protected and is invoked by reflection; '\b' sends a backspace, which the
        /// expenses test uses to clear the month box.
        /// </summary>
        static void Key(Control c, char key) { typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs(key) }); }

        /// <summary>The main window and the form its menu item opened.</summary>
        static T Open<T>(string item, out MainFrm main) where T : Form
        {
            // The main window is shown first because the screens open as its MDI children.
            main = Ui.Show(new MainFrm());
            Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
            // Messages are pumped so the child opened by the menu click is in place before it is
            // looked up.
            Application.DoEvents();
            // Single fails if the item opened no form of type T or opened more than one.
            return main.MdiChildren.OfType<T>().Single();
        }

        static void App(int id, int pID, string name, DateTime at, int state = 0, int vState = 1)
        {
            // ADate keeps only the date and ATime the full time; APeriod is 0 before noon and 1
            // from noon on, so a 17:00 appointment is in period 1.
            Appointment.AddAppointment(new Appointment { AID = id, PID = pID, PName = name, ADate = at.Date, ATime = at, AState = state, VState = vState.ToString(), Info = "", Tag = "", APeriod = at.Hour < 12 ? 0 : 1 });
        }

        static void Patients(params string[] names)
        {
            // Clearing Appointment too keeps appointments from pointing at patients that no longer
            // exist; called with no names, it leaves both tables empty.
            Db.Clear("Appointment", "Patient");
            // Patients are numbered from 1 in argument order, so the first name is pID 1.
            for (int i = 0; i < names.Length; i++)
                Sql("INSERT INTO Patient (pID, fullName, dRegister, vFirst, age, family, state, city, preSmoke, isSomke) VALUES (@p0, @p1, NOW(), NOW(), NOW(), 1, 0, 0, 0, 0)", i + 1, names[i]);
        }

        // ---- appointments ----

        [Fact]
        public void Appointments_BookByIdByNameAndNewName_DayListWithColours()
        {
            Patients("سامر علي");
            var frm = Open<AppointmentFrm>("appointmentsItem", out MainFrm main);
            var name = Box<ComboBox>(frm, "cbx_patName");
            var time = Box<DateTimePicker>(frm, "dtp_appTime");

            Box<TextBox>(frm, "txt_patId").Text = "1";
            // Leaving the id box looks the patient up and fills in the name.
            Click(frm, "txt_patId_Leave");
            Assert.Equal("سامر علي", name.Text);
            time.Value = DateTime.Today.AddHours(9);
            // The appointment is today and pending, so the save is accepted with label 1.
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));   // today, pending: accepted

            name.Text = "سامر";
            // Typing part of a name offers the full stored name through the autocomplete source.
            Assert.Contains("سامر علي", name.AutoCompleteCustomSource.Cast<string>());
            name.Text = "سامر علي";
            Click(frm, "cbx_patName_Leave");
            // Leaving the box with an exact stored name puts that patient's id in its Tag.
            Assert.Equal(1, name.Tag);
            time.Value = DateTime.Today.AddHours(10);
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));

            name.Text = "ضيف";
            Click(frm, "cbx_patName_Leave");
            // A name not in the Patient table sets the visit-state box to 0.
            Assert.Equal(0, Box<ComboBox>(frm, "cbx_vState").SelectedValue);
            time.Value = DateTime.Today.AddHours(16);
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));

            var grid = Grid(frm, "dgv_app");
            // The status text is label 282 followed by the row count.
            Assert.Equal(Label(282) + "3", Box<ToolStripStatusLabel>(frm, "ts_rowsCount").Text);
            // The guest's row carries pID -1, while the two booked by id and by name carry 1.
            Assert.Equal(new[] { "1", "1", "-1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pID"].Value));
            // The rows are coloured by whether the patient exists in the Patient table.
            Assert.Equal(System_Varibles._Appointment_Row_Patient_Exist, grid.Rows[1].DefaultCellStyle.BackColor);
            Assert.Equal(System_Varibles._Appointment_Row_Patient_NotExist, grid.Rows[2].DefaultCellStyle.BackColor);
            main.Close();
        }

        [Fact]
        public void Appointments_EditKeepsVisitState_ThenDelete()
        {
            Patients("سامر علي");
            App(1, 1, "سامر علي", DateTime.Today.AddHours(9));
            var frm = Open<AppointmentFrm>("appointmentsItem", out MainFrm main);

            // ClickRow simulates a mouse-down on grid row 0 to load it for editing.
            RadiologyTypesTests.ClickRow(frm, "dgv_app", "dgv_app_MouseDown", 0);
            // Loading the row keeps its stored visit state of 1.
            Assert.Equal(1, Box<ComboBox>(frm, "cbx_vState").SelectedValue);
            Box<TextBox>(frm, "txt_aInfo").Text = "متابعة";
            Assert.Equal(new[] { Label(2) }, Click(frm, "btn_save_Click"));
            // The edited info is saved and the visit state is kept as 1.
            Assert.Equal("متابعة|1", Cell("SELECT CONCAT(info,'|',vState) FROM Appointment WHERE aID=1"));

            RadiologyTypesTests.ClickRow(frm, "dgv_app", "dgv_app_MouseDown", 0, MouseButtons.Right);
            // The right-click row menu deletes the appointment with label 3 and empties the grid.
            Assert.Equal(new[] { Label(3) }, Click(frm, "deleteToolStripMenuItem_Click"));
            Assert.Equal(0, Grid(frm, "dgv_app").Rows.Count);
            main.Close();
        }

        [Fact]
        public void Appointments_MonthAndPatientViews_StatePeriodAndNameFilters()
        {
            Patients();
            // Another day in the current month: yesterday, or tomorrow when today is the 1st.
            DateTime other = DateTime.Today.Day == 1 ? DateTime.Today.AddDays(1) : DateTime.Today.AddDays(-1);
            App(1, -1, "سامر", DateTime.Today.AddHours(9));
            App(2, -1, "هدى", DateTime.Today.AddHours(17), 2);
            App(3, -1, "سامر", other.AddHours(9));
            // Two months ahead, so it is outside both today's list and the current month.
            App(4, -1, "سامر", DateTime.Today.AddMonths(2).AddHours(9));
            var frm = Open<AppointmentFrm>("appointmentsItem", out MainFrm main);
            var grid = Grid(frm, "dgv_app");
            // By default only today's two appointments are listed.
            Assert.Equal(2, grid.Rows.Count);

            Box<CheckBox>(frm, "ckx_currentMonth").Checked = true;
            // The month view adds the other day in the month but not the one two months ahead.
            Assert.Equal(3, grid.Rows.Count);
            Box<TextBox>(frm, "txt_patNameSearch").Text = "سامر";
            // Within the month, the name filter keeps Sameer's two rows.
            Assert.Equal(2, grid.Rows.Count);
            Box<CheckBox>(frm, "ckx_allPatientApp").Checked = true;
            // Showing all of that patient's appointments adds the one two months ahead.
            Assert.Equal(3, grid.Rows.Count);
            Box<CheckBox>(frm, "ckx_allPatientApp").Checked = false;
            Box<TextBox>(frm, "txt_patNameSearch").Text = "";
            Assert.Equal(2, grid.Rows.Count);

            Box<CheckedListBox>(frm, "ckxl_aStateSearch").SetItemChecked(2, true);
            // SetItemChecked does not change the selected value, so the filter handler is called
            // by name; state 2 leaves only Huda's row.
            Click(frm, "ckxl_aStateSearch_SelectedValueChanged");
            Assert.Equal("هدى", grid.Rows.Cast<DataGridViewRow>().Single().Cells["pName"].Value);
            Box<CheckedListBox>(frm, "ckxl_aStateSearch").SetItemChecked(2, false);
            Box<CheckBox>(frm, "ckx_pmSearch").Checked = true;
            // The afternoon filter leaves only Huda's 17:00 appointment, which is in period 1.
            Assert.Equal("هدى", grid.Rows.Cast<DataGridViewRow>().Single().Cells["pName"].Value);
            main.Close();
        }

        [Fact]
        public void Appointments_RowActions_RegisterPatientData_NewAndPreviousVisits()
        {
            Patients("سامر علي");
            App(1, 1, "سامر علي", DateTime.Today.AddHours(9));
            // A guest with pID -1 and visit state 0, booked at 10:00 so it sorts second.
            App(2, -1, "ضيف", DateTime.Today.AddHours(10), 0, 0);
            var frm = Open<AppointmentFrm>("appointmentsItem", out MainFrm main);
            var menuItem = Box<ToolStripMenuItem>(frm, "addPatientToolStripMenuItem");

            RadiologyTypesTests.ClickRow(frm, "dgv_app", "dgv_app_MouseDown", 1, MouseButtons.Right);
            // For a guest row the menu item reads label 135.
            Assert.Equal(Label(135), menuItem.Text);
            Click(frm, "addPatientToolStripMenuItem_Click", f =>
            {
                Assert.Equal("ضيف", ((PatientFrm)f).txt_patName.Text);
                Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(f, "PatientFrm_KeyDown", f, new KeyEventArgs(Keys.F8))));
            });
            // Registering the guest as a patient links the appointment to the new patient id 2.
            Assert.Equal(2, Convert.ToInt32(Cell("SELECT pID FROM Appointment WHERE aID=2")));

            PatientFrm card = null;
            RadiologyTypesTests.ClickRow(frm, "dgv_app", "dgv_app_MouseDown", 0, MouseButtons.Right);
            // For a known patient the same item reads label 136 and opens the patient's card for
            // update.
            Assert.Equal(Label(136), menuItem.Text);
            Click(frm, "addPatientToolStripMenuItem_Click", f => card = (PatientFrm)f);
            Assert.Equal("update|1", card.form_mode + "|" + card.patID);

            string visitClass = System_Varibles._VISIT_CLASS;
            // The assembly-qualified name lets the appointment screen create FakeVisitFrm instead
            // of the real visit form.
            System_Varibles._VISIT_CLASS = typeof(FakeVisitFrm).AssemblyQualifiedName;
            try
            {
                object tag = null;
                RadiologyTypesTests.ClickRow(frm, "dgv_app", "dgv_app_MouseDown", 0, MouseButtons.Right);
                Click(frm, "newVisitToolStripMenuItem_Click", f => tag = f.Tag);
                // The visit form gets a Tag of "New" and the row's patient id, as the visit form
                // itself expects.
                Assert.Equal(new List<string> { "New", "1" }, tag);
                FakeVisitFrm.Limit = true;   // the visit form's trial limit closes it: nothing is shown
                tag = null;
                Click(frm, "newVisitToolStripMenuItem_Click", f => tag = f.Tag);
                // Tag stays null because no form reached the callback.
                Assert.Null(tag);
            }
            finally { System_Varibles._VISIT_CLASS = visitClass; FakeVisitFrm.Limit = false; }

            int pid = 0;
            Click(frm, "prevVisitToolStripMenuItem_Click", f => pid = ((VisitShowFrm)f).PId);
            // The previous-visits item opens VisitShowFrm for the row's patient.
            Assert.Equal(1, pid);
            main.Close();
        }

        [Fact]
        public void Appointments_ClashAndStateRulesRefused()
        {
            Patients();
            App(1, -1, "هدى", DateTime.Today.AddHours(9));
            var frm = Open<AppointmentFrm>("appointmentsItem", out MainFrm main);
            var calendar = Box<MonthCalendar>(frm, "mc_appDate");
            Box<ComboBox>(frm, "cbx_patName").Text = "ضيف";
            Click(frm, "cbx_patName_Leave");
            Box<DateTimePicker>(frm, "dtp_appTime").Value = DateTime.Today.AddHours(9);
            // A second appointment at the same time as Huda's is refused with label 196.
            Assert.Equal(new[] { Label(196) }, Click(frm, "btn_save_Click"));

            calendar.SetDate(DateTime.Today.AddDays(1));
            Box<ComboBox>(frm, "cbx_aState").SelectedValue = 1;   // attended, in the future
            // An attended state on a future date is refused with label 265.
            Assert.Equal(new[] { Label(265) }, Click(frm, "btn_save_Click"));
            calendar.SetDate(DateTime.Today.AddDays(-1));
            Box<ComboBox>(frm, "cbx_aState").SelectedValue = 0;   // pending, in the past
            // A pending state on a past date is refused with label 388.
            Assert.Equal(new[] { Label(388) }, Click(frm, "btn_save_Click"));
            // Only the seeded appointment remains after the three refusals.
            Assert.Equal(1, Appointment.GetAppointmentCount());
            main.Close();
        }

        [Fact]
        public void TrialLimits_AppointmentsAt15_ExpensesAt5()
        {
            Patients();
            Db.Clear("ClinicOutLay");
            for (int i = 1; i <= 15; i++)
                App(i, -1, "ضيف", DateTime.Today.AddHours(8).AddMinutes(i));
            for (int i = 1; i <= 5; i++)
                ClinicOutLay.AddClinicOutLay(new ClinicOutLay { OutID = i, OutDate = DateTime.Today, TypeID = 1, Value = 10, Info = "" });
            var main = Ui.Show(new MainFrm());
            // At these counts each menu item shows label 207, and no screen is left open.
            Assert.Equal(new[] { Label(207) }, Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "appointmentsItem").PerformClick()));
            Assert.Equal(new[] { Label(207) }, Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "newClinicOutLayItem").PerformClick()));
            Assert.Empty(main.MdiChildren);
            main.Close();
        }

        // ---- clinic expenses ----

        [Fact]
        public void Expenses_AddWithNewType_ThenEdit()
        {
            Db.Clear("ClinicOutLay");
            // Called with no names, OutLayTypes removes every expense type, so the type box starts
            // empty.
            OutLayTypes();
            var frm = Open<AddClinicOutLay>("newClinicOutLayItem", out MainFrm main);
            // With no expenses the first id offered is 1.
            Assert.Equal("1", Box<TextBox>(frm, "txt_outId").Text);
            Click(frm, "btn_OutTypesFrm_Click", f =>
            {
                // The types button opens the shared values screen in OutLayType mode.
                Assert.Equal("OutLayType", ((ValuesManagementFrm)f).form_type);
                Box<TextBox>(f, "txt_vName").Text = "إيجار";
                Assert.Equal(new[] { Label(1) }, Ui.Run(() => Ui.Call(f, "btn_save_Click", null, EventArgs.Empty)));
            });
            var type = Box<ComboBox>(frm, "cbx_outType");
            // The new type appears in the expense screen's box once its dialog closes.
            Assert.Single(type.Items);
            type.SelectedIndex = 0;
            Box<TextBox>(frm, "txt_outValue").Text = "250";
            Box<TextBox>(frm, "txt_Info").Text = "آذار";
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));
            // After a save the next id, 2, is offered.
            Assert.Equal("2", Box<TextBox>(frm, "txt_outId").Text);
            // The join brings back the type name, whatever vID the new type got.
            Assert.Equal("إيجار|250|آذار", Cell("SELECT CONCAT(vName,'|',value,'|',info) FROM ClinicOutLay JOIN PublicValues ON typeID=vID WHERE outID=1 AND DATE(outDate)=CURDATE()"));
            main.Close();

            // the accounts screen opens the double-clicked expense for update and shows it refreshed
            var accounts = Open<VisitPaymentsShowFrm>("clinicAccountsItem", out main);
            var grid = Grid(accounts, "dgv_ClinicOutLay");
            // Double-clicking row 0 opens the expense in a modal edit form, which is worked inside
            // the callback.
            Ui.Run(() => Ui.Call(accounts, "dgv_ClinicOutLay_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0)), edit =>
            {
                Assert.Equal("250", Box<TextBox>(edit, "txt_outValue").Text);
                Assert.Equal("إيجار", Box<ComboBox>(edit, "cbx_outType").Text);
                Box<TextBox>(edit, "txt_outValue").Text = "300";
                Assert.Equal(new[] { Label(2) }, Click(edit, "btn_save_Click"));
            });
            // The accounts grid shows the edited value without being reopened.
            Assert.Equal("300", grid.Rows[0].Cells["value"].Value);
            main.Close();
        }

        [Fact]
        public void Expenses_MissingTypeOrValueRefused_AlsoAfterASave()
        {
            Db.Clear("ClinicOutLay");
            OutLayTypes("إيجار", "كهرباء");
            var frm = Open<AddClinicOutLay>("newClinicOutLayItem", out MainFrm main);
            Box<TextBox>(frm, "txt_outValue").Text = "250";
            // ProcessKeyMessage is fed a WM_KEYDOWN (0x100) for F8 while no type is chosen; the
            // save is refused with label 397.
            Assert.Equal(new[] { Label(397) }, Ui.Run(() => Press(Box<TextBox>(frm, "txt_outValue"), Keys.F8)));   // F8 typed in a box saves
            Box<ComboBox>(frm, "cbx_outType").SelectedIndex = 1;
            Box<TextBox>(frm, "txt_outValue").Text = "";
            // A missing value is refused with label 249.
            Assert.Equal(new[] { Label(249) }, Click(frm, "btn_save_Click"));
            Box<TextBox>(frm, "txt_outValue").Text = "250";
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));
            // the saved expense's type (the second) is not carried into the next one
            Assert.Equal(-1, Box<ComboBox>(frm, "cbx_outType").SelectedIndex);
            Box<TextBox>(frm, "txt_outValue").Text = "100";
            // With the type cleared after the save, the next save is refused again with label 397.
            Assert.Equal(new[] { Label(397) }, Click(frm, "btn_save_Click"));
            // Only the one accepted expense was stored.
            Assert.Equal(1, ClinicOutLay.GetClinicOutLayCount());
            main.Close();
        }

        [Fact]
        public void ExpenseTypes_ListAddEditDelete_OfOneType()
        {
            OutLayTypes("إيجار");
            // Opened directly in OutLayType mode, so only that type's values are listed.
            var frm = Ui.Show(new ValuesManagementFrm { form_type = "OutLayType" });
            var grid = Grid(frm, "dgv_values");
            Assert.Equal(1, grid.Rows.Count);
            // An empty name is refused with label 398.
            Assert.Equal(new[] { Label(398) }, Click(frm, "btn_save_Click"));
            Box<TextBox>(frm, "txt_vName").Text = "كهرباء";
            Assert.Equal(new[] { Label(1) }, Click(frm, "btn_save_Click"));
            Assert.Equal(2, grid.Rows.Count);

            RadiologyTypesTests.ClickRow(frm, "dgv_values", "dgv_values_MouseDown", 0);
            Box<TextBox>(frm, "txt_vName").Text = "إيجار العيادة";
            Assert.Equal(new[] { Label(2) }, Click(frm, "btn_save_Click"));
            // Selecting row 0 and saving renames it in place with label 2.
            Assert.Equal("إيجار العيادة", grid.Rows[0].Cells["vName"].Value);

            RadiologyTypesTests.ClickRow(frm, "dgv_values", "dgv_values_MouseDown", 1, MouseButtons.Right);
            // Deleting shows two messages, label 399 then label 3.
            Assert.Equal(new[] { Label(399), Label(3) }, Click(frm, "deleteToolStripMenuItem_Click"));
            // 101 is the renamed expense type; 1 and 2 are the other type's seeded rows, which
            // stay untouched.
            Assert.Equal("1,2,101", Cell("SELECT GROUP_CONCAT(vID ORDER BY vID) FROM PublicValues WHERE vType IN ('OutLayType','LensType')"));
            frm.Close();
        }

        // ---- clinic accounts ----

        /// <summary>A visit with its payment (both numbered id) and the payment's detail lines.</summary>
        static void Paid(int id, int pID, DateTime date, float amount, float discount, params float[] details)
        {
            // The visit and its payment share the id; the payment stores the amount and discount.
            Sql("INSERT INTO Visit (vID, pID, vDate) VALUES (@p0, @p1, @p2); INSERT INTO VisitPayment VALUES (@p0, @p0, 1, @p3, @p4, '')", id, pID, date, amount, discount);
            foreach (float d in details)
                Sql("INSERT INTO PaymentDetails SELECT COALESCE(MAX(DID),0)+1, @p0, 1, @p1, '' FROM PaymentDetails", id, d);
        }

        static void Accounts()
        {
            // Two patients, numbered 1 and 2, with no visits, payments, insurance or expenses, and
            // expense types 101 and 102.
            Patients("سامر علي", "هدى");
            Db.Clear("Visit", "VisitPayment", "PaymentDetails", "InsuranceCo", "InsuranceDetails", "ClinicOutLay");
            OutLayTypes("إيجار", "كهرباء");
        }

        /// <summary>Expense types numbered from 101, leaving the seeded values of other types alone.</summary>
        static void OutLayTypes(params string[] names)
        {
            // Only OutLayType rows are removed, so values of other types keep their ids.
            Sql("DELETE FROM PublicValues WHERE vType='OutLayType'");
            for (int i = 0; i < names.Length; i++)
                Sql("INSERT INTO PublicValues VALUES (@p0, @p1, 'OutLayType')", 101 + i, names[i]);
        }

        [Fact]
        public void Accounts_IncomeByFilters_WithDetailsAndTotals()
        {
            Accounts();
            Paid(1, 1, DateTime.Today, 100, 10, 50);
            Paid(2, 2, DateTime.Today, 200, 0);
            Sql("INSERT INTO InsuranceCo VALUES (1, 'تأمين', 80); INSERT INTO InsuranceDetails VALUES (1, 1, 2, 'N1', 1, 'C1')");
            var frm = Open<VisitPaymentsShowFrm>("clinicAccountsItem", out MainFrm main);
            var grid = Grid(frm, "dgv_visitPayment");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("50", Grid(frm, "dgv_paymentDetails").Rows[0].Cells["DetailAmount"].Value);
            // 350 is the two payments, 100 and 200, plus the 50 detail line; 340 is 350 less the
            // 10 discount.
            Assert.Equal("350|10|340|50", string.Join("|", new[] { "txt_amount", "txt_discount", "txt_total", "txt_InsAmount" }.Select(n => Box<TextBox>(frm, n).Text)));

            // Each filter below is cleared before the next one is set, so only one applies at a
            // time.
            Box<TextBox>(frm, "txt_patId").Text = "2";
            Assert.Equal("هدى", grid.Rows.Cast<DataGridViewRow>().Single().Cells["fullName"].Value);
            Box<TextBox>(frm, "txt_patId").Text = "";
            Box<ComboBox>(frm, "cbx_patName").Text = "سامر";
            Assert.Equal("1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["PID"].Value);
            Box<ComboBox>(frm, "cbx_patName").Text = "";
            Box<ComboBox>(frm, "cbx_insurCoName").SelectedIndex = 0;
            Assert.Equal("2", grid.Rows.Cast<DataGridViewRow>().Single().Cells["PID"].Value);
            Box<ComboBox>(frm, "cbx_insurCoName").SelectedIndex = -1;
            Box<ComboBox>(frm, "cbx_visitSlice").SelectedIndex = 0;
            Assert.Equal(2, grid.Rows.Count);
            Box<ComboBox>(frm, "cbx_action").SelectedIndex = 0;
            Assert.Equal("1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["PID"].Value);
            Box<ComboBox>(frm, "cbx_action").SelectedIndex = -1;
            Box<ComboBox>(frm, "cbx_year").SelectedIndex = 0;
            // Selecting the first year in the list leaves no rows.
            Assert.Equal(0, grid.Rows.Count);
            main.Close();
        }

        [Fact]
        public void Accounts_ExpensesByTypeMonthRange_AndTheirYearBox()
        {
            Accounts();
            Paid(1, 1, DateTime.Today, 100, 0);
            // Two expenses today (types 101 and 102) and one in March 2020.
            Sql("INSERT INTO ClinicOutLay VALUES (1, @p0, 101, 100, ''), (2, @p0, 102, 50, ''), (3, '2020-03-15', 101, 70, '')", DateTime.Today);
            var frm = Open<VisitPaymentsShowFrm>("clinicAccountsItem", out MainFrm main);
            var grid = Grid(frm, "dgv_ClinicOutLay");
            var total = Box<TextBox>(frm, "txt_outLayTotal");
            // By default both of today's expenses are listed, totalling 150.
            Assert.Equal("2|150", grid.Rows.Count + "|" + total.Text);
            Box<ComboBox>(frm, "cbx_outType").SelectedIndex = 0;
            // The first type in the box keeps only the 100 expense.
            Assert.Equal("1|100", grid.Rows.Count + "|" + total.Text);
            Box<ComboBox>(frm, "cbx_outType").SelectedIndex = -1;

            Paid(2, 2, DateTime.Today, 200, 0);   // the income tab is not refreshed by the expenses' boxes
            // The backspace clears the month, so the 2020 year alone selects the March expense.
            Key(Box<ComboBox>(frm, "cbx_outLayMonth"), '\b');
            Box<ComboBox>(frm, "cbx_outLayYear").SelectedIndex = Box<ComboBox>(frm, "cbx_outLayYear").Items.IndexOf("2020");
            Assert.Equal("1|70", grid.Rows.Count + "|" + total.Text);
            // The income grid still shows one payment, not the second one added above.
            Assert.Equal(1, Grid(frm, "dgv_visitPayment").Rows.Count);

            Box<DateTimePicker>(frm, "dtp_outDateFrom").Value = new DateTime(2020, 3, 1);
            Box<DateTimePicker>(frm, "dtp_outDateTo").Value = new DateTime(2020, 3, 10);
            Box<CheckBox>(frm, "ckx_outDateFromTo").Checked = true;
            // The range 1 to 10 March excludes the expense dated the 15th.
            Assert.Equal("0|0", grid.Rows.Count + "|" + total.Text);
            Box<DateTimePicker>(frm, "dtp_outDateTo").Value = new DateTime(2020, 3, 15);
            // An end date on the 15th includes that day's expense.
            Assert.Equal("1|70", grid.Rows.Count + "|" + total.Text);
            main.Close();
        }

        [Fact]
        public void Accounts_Ledger_SumsAndNetLessDiscount()
        {
            Accounts();
            Paid(1, 1, DateTime.Today, 100, 10, 20, 30);
            Sql("INSERT INTO ClinicOutLay VALUES (1, @p0, 101, 40, '')", DateTime.Today);
            var frm = Open<VisitPaymentsShowFrm>("clinicAccountsItem", out MainFrm main);
            Assert.Equal(3, Grid(frm, "dgv_Clinic").Rows.Count);
            Assert.Equal("150|40|10|100", string.Join("|", new[] { "txt_sumIn", "txt_sumOut", "txt_sumDiscount", "txt_result" }.Select(n => Box<TextBox>(frm, n).Text)));
            main.Close();
        }
    }
}
