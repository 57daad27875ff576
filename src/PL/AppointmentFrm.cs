/*
 * Runs the appointments screen: it builds the grid, loads the status lists, and shows the
 * appointments for the calendar's selected date, filtered by the search group. Every listing goes
 * through FillDGV, which asks setFilterParams for the filter strings and then rebuilds the grid
 * rows from the Appointment query. Two fields link the event handlers: aID_Forupdate is -1 while a
 * new appointment is being entered and otherwise holds the id of the row being edited, and
 * currentMouseClickRow is -1 when no grid row is targeted. Many handlers detach an event, change a
 * control and reattach it, so that programmatic changes don't start the control's own handler or a
 * second grid refill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ClinicApp.BL;
using ClinicApp.DBC;
using ClinicApp.DAL;
using System.Drawing;
namespace ClinicApp.PL
{
    public partial class AppointmentFrm : Form
    {
        /// <summary>
        /// Rows from the last patient-name lookup in cbx_patName_TextChanged; only their fullName
        /// values are used.
        /// </summary>
        private DataTable autoComplete_dt;
        /// <summary>
        /// Suggestion list bound to cbx_patName once FillComboboxByData has set its source to
        /// CustomSource.
        /// </summary>
        private AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();
        String culture = System_Varibles._CULTURE;
        /// <summary>
        /// The controls are created first, so the culture tools have a built form to apply the
        /// current culture to.
        /// </summary>
        public AppointmentFrm()
        {
            InitializeComponent();

            AdminTools.CommonUtilities.CultureLanguageTools language = new AdminTools.CommonUtilities.CultureLanguageTools();
            language.SetCurrentCulture(this);
        }
        /// <summary>
        /// Copies the edit controls into the given Appointment for btn_save_Click. If an exception
        /// is raised, the error is shown and the object keeps only the values assigned up to that
        /// point; the caller still goes on with it.
        /// </summary>
        private void InstanceItemObject(Appointment app)
        {
            try
            {
                // aID
                if (this.aID_Forupdate == -1)
                {
                    // -1 means add mode, so a fresh id is taken from Appointment rather than
                    // reusing a grid row's id.
                    app.AID = Appointment.GetNewAppointmenttID();
                }
                else
                {
                    app.AID = this.aID_Forupdate;
                }
                // pID
                int pID;
                string pName = "";
                // The Tag is set by the two Leave handlers and by FillControlsValues; null is
                // stored as pID -1, the same value those handlers use for a name that matches no
                // patient.
                if (cbx_patName.Tag != null)
                {
                    pID = Convert.ToInt32(this.cbx_patName.Tag);
                }
                else
                {
                    pID = -1;
                }
                // The typed name is always stored, so an appointment can be kept for someone who
                // is not yet registered.
                pName = this.cbx_patName.Text;
                app.PID = pID;
                app.PName = pName;
                //aDate
                app.ADate = this.mc_appDate.SelectionRange.Start;
                //aTime
                app.ATime = this.dtp_appTime.Value;
                //aState
                app.AState = Convert.ToInt32(this.cbx_aState.SelectedValue);
                //vState
                app.VState = this.cbx_vState.SelectedValue.ToString();
                //info
                app.Info = this.txt_aInfo.Text;
                //tag
                app.Tag = "";
                //aPeriod
                if (this.ckx_am.Checked)
                {
                    app.APeriod = 0;
                }
                else
                {
                    app.APeriod = 1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Adds the grid columns by name; FillDGV, setFilterParams and the menu handlers all look
        /// cells up by these names, so a renamed column has to be changed in each of them.
        /// </summary>
        private void CreatDgvColumns()
        {
            dgv_app.Columns.Add("num", tlt.GetTextLabel(33));//الرقم
            dgv_app.Columns["num"].Width = 50;

            // Hidden id columns give the menu and click handlers the appointment and patient ids
            // of a row without showing them.
            dgv_app.Columns.Add("aID", "");
            dgv_app.Columns["aID"].Visible = false;

            dgv_app.Columns.Add("pID", "");
            dgv_app.Columns["pID"].Visible = false;
            dgv_app.Columns.Add("pName", tlt.GetTextLabel(70));//اسم المريض
            dgv_app.Columns["pName"].Width = 150;

            dgv_app.Columns.Add("aDate", tlt.GetTextLabel(71));//تاريخ الموعد
            dgv_app.Columns["aDate"].Width = 150;

            dgv_app.Columns.Add("aTime", tlt.GetTextLabel(72));//توقيت الموعد
            dgv_app.Columns["aTime"].Width = 150;

            // No width is set here, so this column keeps the grid's default width.
            dgv_app.Columns.Add("aPeriod", tlt.GetTextLabel(76));

            dgv_app.Columns.Add("aState", tlt.GetTextLabel(73));//حالة الموعد
            dgv_app.Columns["aState"].Width = 150;

            dgv_app.Columns.Add("vState", tlt.GetTextLabel(74));//حالة الزيارة

            dgv_app.Columns.Add("info", tlt.GetTextLabel(75));//ملاحظات
            dgv_app.Columns["info"].Width = 200;

            dgv_app.Columns.Add("tag", "");
            dgv_app.Columns["tag"].Visible = false;
            MyTools.InitialGridViewEditable(dgv_app);
        }
        /// <summary>
        /// cbx_patName is set up as Simple in the designer and switched here to DropDown with a
        /// custom autocomplete source, which cbx_patName_TextChanged keeps filling.
        /// </summary>
        private void FillComboboxByData()
        {
            this.cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            this.cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;

            // The two edit combo boxes are loaded from the fixed-object lists under the
            // "appointStatus" and "visitStatus" keys; the search lists below are loaded from the
            // same keys.
            this.tlt.GetFixedObjects(this.cbx_aState, "appointStatus");
            this.tlt.GetFixedObjects(this.cbx_vState, "visitStatus");
        }
        /// <summary>
        /// Binds both search lists to their fixed-object tables. The handlers are detached during
        /// binding so that any selection change raised by setting DataSource doesn't refill the
        /// grid before the form has finished loading.
        /// </summary>
        private void FillCheckBoxLists()
        {
            this.ckxl_aStateSearch.SelectedValueChanged -= new System.EventHandler(this.ckxl_aStateSearch_SelectedValueChanged);
            this.ckxl_vStateSearch.SelectedValueChanged -= new System.EventHandler(this.ckxl_vStateSearch_SelectedValueChanged);

            DataTable dt = this.tlt.GetFixedObjectsByType("appointStatus");
            // Items therefore come back as DataRowView objects, which setFilterParams casts to
            // read the objValue column.
            this.ckxl_aStateSearch.DataSource = dt;
            this.ckxl_aStateSearch.DisplayMember = "objName";
            this.ckxl_aStateSearch.ValueMember = "objValue";
            dt = this.tlt.GetFixedObjectsByType("visitStatus");
            this.ckxl_vStateSearch.DataSource = dt;
            this.ckxl_vStateSearch.DisplayMember = "objName";
            this.ckxl_vStateSearch.ValueMember = "objValue";

            this.ckxl_aStateSearch.SelectedValueChanged += new System.EventHandler(this.ckxl_aStateSearch_SelectedValueChanged);
            this.ckxl_vStateSearch.SelectedValueChanged += new System.EventHandler(this.ckxl_vStateSearch_SelectedValueChanged);
        }
        /// <summary>
        /// Rebuilds the grid for the calendar's selected date. byMonth and allPatientApp go
        /// straight to the Appointment query and also decide whether the date column is shown.
        /// </summary>
        private void FillDGV(bool byMonth, bool allPatientApp)
        {
            try
            {
                // RecentApp or Appoint by month
                if (byMonth)
                {
                    this.dgv_app.Columns["aDate"].Visible = true;

                }
                else if (!byMonth)
                {
                    // A day listing shows only one date, so the date column is hidden. The month
                    // box is unchecked with its handler detached, because its handler would call
                    // FillDGV again from inside this call.
                    this.dgv_app.Columns["aDate"].Visible = false;

                    this.ckx_currentMonth.CheckedChanged -= new System.EventHandler(this.ckx_currentMonth_CheckedChanged);
                    this.ckx_currentMonth.Checked = false;
                    this.ckx_currentMonth.CheckedChanged += new System.EventHandler(this.ckx_currentMonth_CheckedChanged);
                }

                //allPatientApp
                if (allPatientApp)
                {
                    // A patient-wide listing covers many dates, so the date column is shown even
                    // when byMonth is false.
                    this.dgv_app.Columns["aDate"].Visible = true;
                }

                // These three columns are made visible again before setFilterParams runs, since
                // that method may hide some of them for this listing.
                this.dgv_app.Columns["aState"].Visible = true;
                this.dgv_app.Columns["vState"].Visible = true;
                this.dgv_app.Columns["aPeriod"].Visible = true;

                // Old rows are cleared so that the row index used below starts at 0 and matches
                // the loop counter.
                this.dgv_app.Rows.Clear();

                DateTime dt_Appointment = this.mc_appDate.SelectionRange.Start;
                DataTable app_dt = Appointment.GetAllAppointmentByDateAsDataTable(dt_Appointment, this.setFilterParams(), byMonth, allPatientApp);
                int rows = 0;
                foreach (DataRow dr in app_dt.Rows)
                {
                    dgv_app.Rows.Add();
                    // The counter gives a 1-based row number, e.g. the third data row shows 3.
                    dgv_app.Rows[rows].Cells["num"].Value = rows + 1;
                    dgv_app.Rows[rows].Cells["aID"].Value = dr["aID"].ToString();
                    dgv_app.Rows[rows].Cells["pID"].Value = dr["pID"].ToString();
                    // pID -1 marks an appointment with no registered patient; its row takes the
                    // not-exist colour and shows the name typed when it was saved, while linked
                    // rows show the patient's fullName from the query.
                    if (dr["pID"].ToString() == "-1")
                    {
                        dgv_app.Rows[rows].DefaultCellStyle.BackColor = System_Varibles._Appointment_Row_Patient_NotExist;
                        dgv_app.Rows[rows].Cells["pName"].Value = dr["pName"].ToString();
                    }
                    else
                    {
                        dgv_app.Rows[rows].DefaultCellStyle.BackColor = System_Varibles._Appointment_Row_Patient_Exist;
                        dgv_app.Rows[rows].Cells["pName"].Value = dr["fullName"].ToString();
                    }
                    dgv_app.Rows[rows].Cells["aDate"].Value = (Convert.ToDateTime(dr["aDate"])).ToShortDateString();
                    dgv_app.Rows[rows].Cells["aTime"].Value = (Convert.ToDateTime(dr["aTime"])).ToShortTimeString();
                    // Period 0 shows the morning box's label and any other value shows the evening
                    // box's label, so the grid uses the same wording as the form.
                    if (Convert.ToInt32(dr["aPeriod"]) == 0)
                    {
                        dgv_app.Rows[rows].Cells["aPeriod"].Value = this.ckx_am.Text;
                    }
                    else
                    {
                        dgv_app.Rows[rows].Cells["aPeriod"].Value = this.ckx_pm.Text;
                    }
                    // The stored status numbers are turned back into display names by type and
                    // value, the same way the combo boxes were filled.
                    dgv_app.Rows[rows].Cells["aState"].Value = this.tlt.GetFixedObjectsNameByTypeAndValue("appointStatus", Convert.ToInt32(dr["aState"]));
                    dgv_app.Rows[rows].Cells["vState"].Value = this.tlt.GetFixedObjectsNameByTypeAndValue("visitStatus", Convert.ToInt32(dr["vState"]));
                    dgv_app.Rows[rows].Cells["info"].Value = dr["info"].ToString();
                    dgv_app.Rows[rows].Cells["tag"].Value = dr["tag"].ToString();
                    rows++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // The rows were rebuilt, so any earlier clicked index may now point at a different
            // appointment; resetting it makes the menu handlers do nothing until a row is clicked
            // again.
            this.currentMouseClickRow = -1;
            this.ts_rowsCount.Text = tlt.GetTextLabel(282) + dgv_app.Rows.Count;
        }
        /// <summary>
        /// Loads one appointment by the hidden aID of the given grid row and puts its values into
        /// the edit controls.
        /// </summary>
        private void FillControlsValues(int dgvRowIndex)
        {
            // Setting the name text below would otherwise start a patient lookup in
            // cbx_patName_TextChanged.
            this.cbx_patName.TextChanged -= new System.EventHandler(this.cbx_patName_TextChanged);
            // Fill patientBasicData
            int aID = Convert.ToInt32(this.dgv_app.Rows[dgvRowIndex].Cells["aID"].Value);
            Appointment app = Appointment.GetAppointmentById(aID);
            cbx_patName.Tag = app.PID;
            cbx_patName.Text = app.PName;
            // SetDate would raise DateChanged, which refills the grid and resets
            // currentMouseClickRow while the row is being loaded.
            this.mc_appDate.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.mc_appDate_DateChanged);
            mc_appDate.SetDate(app.ADate);
            this.mc_appDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mc_appDate_DateChanged);
            // Setting the time raises dtp_appTime_ValueChanged, which sets the period boxes from
            // the clock time; the lines after it then set them from the stored period.
            dtp_appTime.Value = app.ATime;
            if (app.APeriod == 0)
            {
                ckx_am.Checked = true;
            }
            else
            {
                ckx_pm.Checked = true;
            }
            cbx_aState.SelectedValue = app.AState;
            // VState is kept as a string on Appointment, so it is converted to an int before being
            // used as the combo box's selected value.
            cbx_vState.SelectedValue = Convert.ToInt32(app.VState);
            txt_aInfo.Text = app.Info;
            this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
        }
        /// <summary>
        /// Returns the text before the first " - ", e.g. "42 - Sample" gives "42". Without a
        /// separator, or with the separator at index 0, it returns an empty string.
        /// </summary>
        public string GetIdByDashString(string objectName)
        {
            string id = "";
            int finalIndex = objectName.IndexOf(" - ");
            if (finalIndex > 0)
            {
                id = objectName.Remove(finalIndex);
            }

            return id;
        }
        /// <summary>
        /// Returns the text after the first " - " by skipping its three characters, e.g. "42 -
        /// Sample" gives "Sample"; it returns an empty string in the same cases as
        /// GetIdByDashString.
        /// </summary>
        public string GetNameByDashString(string objectName)
        {
            string name = "";
            int finalIndex = objectName.IndexOf(" - ");
            if (finalIndex > 0)
            {
                name = objectName.Substring(finalIndex + 3);
            }

            return name;
        }
        /// <summary>
        /// Builds the four filter strings for the Appointment query: checked appointment states,
        /// checked visit states, period, and name search text. It also hides the grid columns whose
        /// values the filter already fixes.
        /// </summary>
        public string[] setFilterParams()
        {
            string[] returnValue = new string[4];
            // Values are joined with no separator, e.g. checked values 0 and 2 give "02". With
            // nothing checked the element stays null, because the array starts out full of nulls.
            foreach (object obj in this.ckxl_aStateSearch.CheckedItems)
            {
                DataRow dr = ((DataRowView)obj).Row;
                returnValue[0] += dr["objValue"].ToString();
            }
            // With zero or one status checked, the status column is hidden. FillDGV makes both
            // status columns and the period column visible again before calling this, so the
            // hiding lasts only for the current listing.
            if (this.ckxl_aStateSearch.CheckedItems.Count == 1 || this.ckxl_aStateSearch.CheckedItems.Count == 0)
            {
                this.dgv_app.Columns["aState"].Visible = false;
            }
            foreach (object obj in this.ckxl_vStateSearch.CheckedItems)
            {
                DataRow dr = ((DataRowView)obj).Row;
                returnValue[1] += dr["objValue"].ToString();
            }
            if (this.ckxl_vStateSearch.CheckedItems.Count == 1 || this.ckxl_vStateSearch.CheckedItems.Count == 0)
            {
                this.dgv_app.Columns["vState"].Visible = false;
            }
            // The search boxes are kept from being both checked by their handlers, so "0" means
            // morning only, "1" means evening only, and an empty string means no period filter.
            if (this.ckx_amSearch.Checked || this.ckx_pmSearch.Checked)
            {
                if (this.ckx_amSearch.Checked)
                {
                    returnValue[2] = "0";
                }
                else
                {
                    returnValue[2] = "1";
                }
                this.dgv_app.Columns["aPeriod"].Visible = false;
            }
            else
            {
                returnValue[2] = string.Empty;
            }
            // The name search is passed as typed; an empty box still gives an empty string, not
            // null.
            returnValue[3] = this.txt_patNameSearch.Text;
            return returnValue;
        }
        #region Events
        /// <summary>
        /// Order matters: the columns must exist and the check lists must be bound before FillDGV,
        /// which indexes columns by name and reads the lists through setFilterParams.
        /// </summary>
        private void AppointmentFrm_Load(object sender, EventArgs e)
        {
            // Only the X position changes: the calendar is aligned with the patient-name box and
            // keeps its vertical position.
            this.mc_appDate.Location = new Point(this.cbx_patName.Location.X, this.mc_appDate.Location.Y);
            this.CreatDgvColumns();
            this.FillComboboxByData();
            this.FillCheckBoxLists();
            this.FillDGV(false, false);
            // The period boxes are disabled in the designer, so they follow the time picker. Here
            // they are set from the picker's AM/PM designator, matched against the two accepted
            // morning forms.
            string sPeriod = this.dtp_appTime.Value.ToString("tt");
            if (sPeriod.Equals("ص") || sPeriod.ToLower().Equals("am"))
            {
                this.ckx_am.Checked = true;
                this.ckx_pm.Checked = false;
            }
            else
            {
                this.ckx_am.Checked = false;
                this.ckx_pm.Checked = true;
            }
        }
        /// <summary>
        /// Saves the edit controls as a new appointment when aID_Forupdate is -1, or otherwise as
        /// an update of that appointment. Date and status rules are checked first, and every
        /// refusal shows a text label and returns.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            Appointment app = new Appointment();
            this.InstanceItemObject(app);
            // The selected date (it carries no time) is compared with today's date.
            int compareToToday = DateTime.Compare(app.ADate, DateTime.Today);
            // An appointment in state 1 is refused when its date is after today. States 0 and 2
            // are refused when the date is before today.
            if ((app.AState == 1) && (compareToToday > 0))
            {
                MessageBox.Show(tlt.GetTextLabel(265), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if ((app.AState == 0) || (app.AState == 2))
            {
                if (compareToToday < 0)
                {
                    MessageBox.Show(tlt.GetTextLabel(388), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // In add mode the appointment must be valid and not already stored, and its date and
            // time must not clash, before it is added.
            if (this.aID_Forupdate == -1)
            {
                if (app.Is_Valid && !app.Is_Exist())
                {
                    if (Appointment.CheckAppointmentDateTimeExist(app))
                    {
                        MessageBox.Show(tlt.GetTextLabel(196), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Appointment.AddAppointment(app))
                    {
                        // After a successful save the grid shows the day listing for the selected
                        // date, without the month or patient-wide options.
                        this.FillDGV(false, false);
                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(app.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // An update is refused only when both the date-time check and the state check
                // report an existing match; one match by itself does not block it.
                if (app.Is_Valid)
                {
                    if (Appointment.CheckAppointmentDateTimeExist(app) && Appointment.CheckAppointmentStatExist(app))
                    {
                        MessageBox.Show(tlt.GetTextLabel(196), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Appointment.UpdateAppointment(app, this.aID_Forupdate))
                    {
                        this.FillDGV(false, false);
                        MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(app.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Picking a date always gives the plain day listing. A change that comes only through
        /// DateChanged keeps the current month and patient options instead.
        /// </summary>
        private void mc_appDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.FillDGV(false, false);
        }
        private void mc_appDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }
        /// <summary>
        /// Leaving the name box always switches back to adding a new appointment and resets the
        /// time, appointment state and notes, even when the box is empty. Leaving it after loading
        /// a row from the grid therefore drops the edit.
        /// </summary>
        private void cbx_patName_Leave(object sender, EventArgs e)
        {
            this.aID_Forupdate = -1;
            if (!string.IsNullOrEmpty(this.cbx_patName.Text))
            {
                string pName = this.cbx_patName.Text;
                int pID = Patient.GetPatientIDByName(pName);
                // Values of 0 or less are treated as "no such patient".
                if (pID > 0)
                {
                    this.cbx_patName.Tag = pID;
                    // A matched patient and an unmatched name preset visit state 1 and 0
                    // respectively, the same values FillDGV uses when it looks up visit-state
                    // names.
                    this.cbx_vState.SelectedValue = 1;
                }
                else
                {
                    this.cbx_patName.Tag = -1;
                    this.cbx_vState.SelectedValue = 0;
                }

            }
            // Setting the time to now also updates the period boxes through
            // dtp_appTime_ValueChanged.
            this.dtp_appTime.Value = DateTime.Now;
            this.cbx_aState.SelectedValue = 0;
            this.txt_aInfo.Text = "";
        }
        /// <summary>
        /// Does the same reset as cbx_patName_Leave, but looks the patient up by the typed number;
        /// when a patient is found it also fills in the name and moves focus to the calendar.
        /// </summary>
        private void txt_patId_Leave(object sender, EventArgs e)
        {
            this.aID_Forupdate = -1;
            if (!string.IsNullOrEmpty(this.txt_patId.Text))
            {
                // The text is converted with Convert.ToInt32, so it is read as a whole decimal
                // number.
                int pID = Convert.ToInt32(this.txt_patId.Text);
                string pName = Patient.GetPatientNameByID(pID);
                if (!string.IsNullOrEmpty(pName))
                {
                    this.cbx_patName.Tag = pID;
                    this.cbx_vState.SelectedValue = 1;
                    this.cbx_patName.Text = pName;
                    this.mc_appDate.Focus();
                }
                else
                {
                    this.cbx_patName.Tag = -1;
                    this.cbx_vState.SelectedValue = 0;
                }
            }
            this.dtp_appTime.Value = DateTime.Now;
            this.cbx_aState.SelectedValue = 0;
            this.txt_aInfo.Text = "";
        }
        /// <summary>
        /// Gets the patients whose names match the current text and adds their full names to the
        /// suggestion list. The handler is detached while it runs, so that changes to the
        /// suggestion source don't call it again.
        /// </summary>
        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            this.cbx_patName.TextChanged -= new System.EventHandler(this.cbx_patName_TextChanged);

            this.autoComplete_dt = Patient.FilterPatientsByName(this.cbx_patName.Text);
            // The shared collection is not cleared here, so names from earlier lookups stay in the
            // suggestion list.
            foreach (DataRow dr in this.autoComplete_dt.Rows)
            {
                autoComplete_strings.Add(dr["fullName"].ToString());
            }
            this.cbx_patName.AutoCompleteCustomSource = this.autoComplete_strings;

            this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
        }
        /// <summary>
        /// Keeps the morning box checked and the evening box unchecked whatever change started
        /// this, e.g. unchecking morning checks it again. Both handlers are detached so that each
        /// assignment doesn't start the other handler.
        /// </summary>
        private void ckx_am_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_am.CheckedChanged -= new System.EventHandler(this.ckx_am_CheckedChanged);
            this.ckx_pm.CheckedChanged -= new System.EventHandler(this.ckx_pm_CheckedChanged);
            this.ckx_am.Checked = true;
            this.ckx_pm.Checked = false;
            this.ckx_am.CheckedChanged += new System.EventHandler(this.ckx_am_CheckedChanged);
            this.ckx_pm.CheckedChanged += new System.EventHandler(this.ckx_pm_CheckedChanged);
        }
        /// <summary>
        /// The evening counterpart of ckx_am_CheckedChanged: evening ends checked and morning
        /// unchecked.
        /// </summary>
        private void ckx_pm_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_am.CheckedChanged -= new System.EventHandler(this.ckx_am_CheckedChanged);
            this.ckx_pm.CheckedChanged -= new System.EventHandler(this.ckx_pm_CheckedChanged);
            this.ckx_am.Checked = false;
            this.ckx_pm.Checked = true;
            this.ckx_am.CheckedChanged += new System.EventHandler(this.ckx_am_CheckedChanged);
            this.ckx_pm.CheckedChanged += new System.EventHandler(this.ckx_pm_CheckedChanged);
        }
        /// <summary>
        /// The month listing and the patient-wide listing exclude each other: checking this box
        /// clears the other one with its handler detached, then the grid is refilled with both
        /// current states.
        /// </summary>
        private void ckx_currentMonth_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_allPatientApp.CheckedChanged -= new System.EventHandler(this.ckx_allPatientApp_CheckedChanged);
            if (ckx_currentMonth.Checked)
            {
                this.ckx_allPatientApp.Checked = false;
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            this.ckx_allPatientApp.CheckedChanged += new System.EventHandler(this.ckx_allPatientApp_CheckedChanged);
        }
        /// <summary>
        /// Refills the grid using the current month and patient-wide boxes.
        /// </summary>
        private void cbx_vStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }
        /// <summary>
        /// Shared by both status combo boxes. Enter and Tab are not passed on; the form's KeyDown,
        /// which sees keys first because KeyPreview is on, turns Enter into Tab.
        /// </summary>
        private void cbx_aState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }
        /// <summary>
        /// If the user checks morning while evening is checked, evening is cleared and morning
        /// wins; in every case the grid is then refilled with the new period filter.
        /// </summary>
        private void ckx_amSearch_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_amSearch.CheckedChanged -= new System.EventHandler(this.ckx_amSearch_CheckedChanged);
            this.ckx_pmSearch.CheckedChanged -= new System.EventHandler(this.ckx_pmSearch_CheckedChanged);
            if (this.ckx_amSearch.Checked && this.ckx_pmSearch.Checked)
            {
                this.ckx_amSearch.Checked = true;
                this.ckx_pmSearch.Checked = false;
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            this.ckx_amSearch.CheckedChanged += new System.EventHandler(this.ckx_amSearch_CheckedChanged);
            this.ckx_pmSearch.CheckedChanged += new System.EventHandler(this.ckx_pmSearch_CheckedChanged);
        }
        /// <summary>
        /// The evening version: a click that leaves both boxes checked keeps evening and clears
        /// morning.
        /// </summary>
        private void ckx_pmSearch_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_amSearch.CheckedChanged -= new System.EventHandler(this.ckx_amSearch_CheckedChanged);
            this.ckx_pmSearch.CheckedChanged -= new System.EventHandler(this.ckx_pmSearch_CheckedChanged);
            if (this.ckx_amSearch.Checked && this.ckx_pmSearch.Checked)
            {
                this.ckx_amSearch.Checked = false;
                this.ckx_pmSearch.Checked = true;
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            this.ckx_amSearch.CheckedChanged += new System.EventHandler(this.ckx_amSearch_CheckedChanged);
            this.ckx_pmSearch.CheckedChanged += new System.EventHandler(this.ckx_pmSearch_CheckedChanged);
        }
        /// <summary>
        /// Checks or unchecks every appointment-state item to match the box, then refills the grid
        /// once after the loop.
        /// </summary>
        private void ckx_All_aStateSearch_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckxl_aStateSearch.Items.Count; i++)
            {
                this.ckxl_aStateSearch.SetItemChecked(i, this.ckx_All_aStateSearch.Checked);
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }
        private void ckx_All_vStateSearch_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ckxl_vStateSearch.Items.Count; i++)
            {
                this.ckxl_vStateSearch.SetItemChecked(i, this.ckx_All_vStateSearch.Checked);
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }
        /// <summary>
        /// Keeps the "all" box in step with the list: no items checked gives Unchecked, some gives
        /// Indeterminate (e.g. 2 of 3), and all gives Checked. Its handler is detached so this
        /// change doesn't set every item again.
        /// </summary>
        private void ckxl_aStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ckx_All_aStateSearch.CheckedChanged -= new System.EventHandler(this.ckx_All_aStateSearch_CheckedChanged);
            if (this.ckxl_aStateSearch.CheckedItems.Count != this.ckxl_aStateSearch.Items.Count)
            {
                if (this.ckxl_aStateSearch.CheckedItems.Count == 0)
                {
                    this.ckx_All_aStateSearch.Checked = false;
                }
                else
                {
                    this.ckx_All_aStateSearch.CheckState = CheckState.Indeterminate;
                }
            }
            else
            {
                this.ckx_All_aStateSearch.CheckState = CheckState.Checked;
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            this.ckx_All_aStateSearch.CheckedChanged += new System.EventHandler(this.ckx_All_aStateSearch_CheckedChanged);
        }
        /// <summary>
        /// The visit-state counterpart of ckxl_aStateSearch_SelectedValueChanged, with the same
        /// three outcomes for its "all" box.
        /// </summary>
        private void ckxl_vStateSearch_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ckx_All_vStateSearch.CheckedChanged -= new System.EventHandler(this.ckx_All_vStateSearch_CheckedChanged);
            if (this.ckxl_vStateSearch.CheckedItems.Count != this.ckxl_vStateSearch.Items.Count)
            {
                if(this.ckxl_vStateSearch.CheckedItems.Count == 0)
                {
                    this.ckx_All_vStateSearch.Checked = false;
                }
                else
                {
                    this.ckx_All_vStateSearch.CheckState = CheckState.Indeterminate;
                }
            }
            else
            {
                this.ckx_All_vStateSearch.CheckState = CheckState.Checked;
            }
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            this.ckx_All_vStateSearch.CheckedChanged += new System.EventHandler(this.ckx_All_vStateSearch_CheckedChanged);
        }
        /// <summary>
        /// Each keystroke reruns the query, because the name text is one of the filter strings.
        /// </summary>
        private void txt_patNameSearch_TextChanged(object sender, EventArgs e)
        {
            this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets the period boxes from the picker's AM/PM designator each time the time changes, the
        /// same way as on Load; the am and pm handlers then keep one of them checked.
        /// </summary>
        private void dtp_appTime_ValueChanged(object sender, EventArgs e)
        {
            string sPeriod = this.dtp_appTime.Value.ToString("tt");
            if (sPeriod.Equals("ص") || sPeriod.ToLower().Equals("am"))
            {
                this.ckx_am.Checked = true;
                this.ckx_pm.Checked = false;
            }
            else
            {
                this.ckx_am.Checked = false;
                this.ckx_pm.Checked = true;
            }
        }
        /// <summary>
        /// Sets the month box to the opposite of this box, then passes this box's state as both
        /// FillDGV flags. Unchecking it goes: month box set checked, FillDGV(false, false) runs,
        /// and its day branch unchecks the month box again, so both end unchecked.
        /// </summary>
        private void ckx_allPatientApp_CheckedChanged(object sender, EventArgs e)
        {
            this.ckx_currentMonth.CheckedChanged -= new System.EventHandler(this.ckx_currentMonth_CheckedChanged);
            this.ckx_currentMonth.Checked = !this.ckx_allPatientApp.Checked;
            this.FillDGV(ckx_allPatientApp.Checked, ckx_allPatientApp.Checked);
            this.ckx_currentMonth.CheckedChanged += new System.EventHandler(this.ckx_currentMonth_CheckedChanged);
        }
        /// <summary>
        /// KeyPreview is on, so these keys work from any control: F8 saves, F4 closes, and Enter
        /// moves to the next control.
        /// </summary>
        private void AppointmentFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                this.btn_save.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                this.btn_close.PerformClick();
            }
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Deletes the row last chosen with the mouse (currentMouseClickRow), not the row that
        /// keyboard navigation may have moved to.
        /// </summary>
        private void dgv_app_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.deleteToolStripMenuItem.PerformClick();
            }
        }
        /// <summary>
        /// Enter and Tab are not passed on, as in cbx_aState_KeyPress; other keys go to the
        /// KeyPressEnter overload that takes a colour and a flag.
        /// </summary>
        private void txt_patId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }
        /// <summary>
        /// Records the clicked row and selects only that row. A right click sets the patient menu
        /// item's label and Tag for that row; any other button, on a row with values, loads the row
        /// into the controls in edit mode. A click outside the rows clears the recorded index, and
        /// exceptions here are ignored.
        /// </summary>
        private void dgv_app_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_app.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_app.HitTest(e.X, e.Y).RowIndex < dgv_app.Rows.Count)
                {
                    currentMouseClickRow = dgv_app.HitTest(e.X, e.Y).RowIndex;
                    dgv_app.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });
                    dgv_app.Rows[currentMouseClickRow].Selected = true;
                    if (e.Button == MouseButtons.Right)
                    {
                        int pID = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                        // pID -1 marks an appointment without a registered patient, so the menu
                        // item offers to register one ("new"); otherwise it opens the existing
                        // patient ("update").
                        if (pID == -1)
                        {
                            this.addPatientToolStripMenuItem.Text = tlt.GetTextLabel(135);//تسجيل مريض
                            this.addPatientToolStripMenuItem.Tag = "new";
                        }
                        else
                        {
                            this.addPatientToolStripMenuItem.Text = tlt.GetTextLabel(136);//بيانات المريض
                            this.addPatientToolStripMenuItem.Tag = "update";
                        }
                    }
                    else if (MyTools.RowHasValues(dgv_app.Rows[currentMouseClickRow]))
                    {
                        // The id is set before FillControlsValues, so a later save updates this
                        // appointment instead of adding one.
                        this.aID_Forupdate = Convert.ToInt32(dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                        this.FillControlsValues(currentMouseClickRow);
                    }
                }
                else
                {
                    this.currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads the chosen row into the controls; unlike the left-click path, it leaves
        /// aID_Forupdate unchanged.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_app.Rows.Count > 0 && this.currentMouseClickRow >= 0)
            {
                this.FillControlsValues(currentMouseClickRow);
            }
        }
        /// <summary>
        /// The grid is refilled with the current options whether or not the delete succeeded.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_app.Rows.Count > 0 && this.currentMouseClickRow >= 0)
            {
                int aID = Convert.ToInt32(this.dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                if (Appointment.DeleteAppointment(aID))
                {
                    MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            }
        }
        /// <summary>
        /// Opens the patient form in the mode picked on right-click. Tag is null until a row has
        /// been right-clicked, so in that case only the grid refresh runs.
        /// </summary>
        private void addPatientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgv_app.Rows.Count > 0 && this.currentMouseClickRow >= 0)
            {
                if (this.addPatientToolStripMenuItem.Tag != null)
                {
                    // The screen is dimmed while the modal patient form is open and restored after
                    // it closes.
                    this.Opacity = 0.75;
                    PatientFrm patF = new PatientFrm();
                    if (this.addPatientToolStripMenuItem.Tag.ToString() == "new")
                    {
                        patF.form_mode = "New";
                        patF.pName_externalForm = this.dgv_app.Rows[currentMouseClickRow].Cells["pName"].Value.ToString();
                    }
                    else
                    {
                        patF.form_mode = "update";
                       patF.patID = Convert.ToInt32(this.dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    }
                    // CheckDemo may close the patient form, so ShowDialog is called only if the
                    // form has not been disposed.
                    patF.CheckDemo();
                    if (!patF.IsDisposed) patF.ShowDialog();
                    if (this.addPatientToolStripMenuItem.Tag.ToString() == "new")
                    {
                        // A positive returned id means a patient was registered, so the
                        // appointment, which still carries pID -1, is linked to that patient.
                        if (patF.pID_forReturnToExternalForm > 0)
                        {
                            int aID = Convert.ToInt32(this.dgv_app.Rows[currentMouseClickRow].Cells["aID"].Value);
                            // update the pID in appointment_t
                            Appointment.UpdatePatientIDByAppointmentID(aID, patF.pID_forReturnToExternalForm);
                        }
                    }
                    this.Opacity = 1;
                }
                this.FillDGV(ckx_currentMonth.Checked, ckx_allPatientApp.Checked);
            }
        }
        /// <summary>
        /// Opens a new-visit form for the clicked row's patient; rows without a registered patient
        /// (pID -1) are skipped.
        /// </summary>
        private void newVisitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv_app.Rows.Count > 0 && this.currentMouseClickRow >= 0)
                {
                    int pID = Convert.ToInt32(this.dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    if (pID > 0)
                    {
                        this.Opacity = 0.75;
                        // The visit form type is found by the name held in
                        // System_Varibles._VISIT_CLASS. If the name does not resolve, Type.GetType
                        // gives null and CreateInstance throws, which the catch reports.
                        Type _VisitFrmType = Type.GetType((System_Varibles._VISIT_CLASS));
                        Form _visitFrm = (Form)Activator.CreateInstance(_VisitFrmType);
                        List<string> v_params = new List<string>()
                        {
                            "New",
                            pID.ToString()
                        };

                        // The visit form receives its mode and patient id as a string list in Tag,
                        // in the order ["New", pID].
                        _visitFrm.Tag = v_params;
                        // CheckDemo is called by reflection only when the type declares it; the
                        // null-conditional skips the call otherwise.
                        _VisitFrmType.GetMethod("CheckDemo")?.Invoke(_visitFrm, null);
                        if (!_visitFrm.IsDisposed) _visitFrm.ShowDialog();

                        this.Opacity = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Shows the earlier visits of the clicked row's patient; rows with pID -1 are skipped.
        /// </summary>
        private void prevVisitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv_app.Rows.Count > 0 && this.currentMouseClickRow >= 0)
                {
                    int pID = Convert.ToInt32(this.dgv_app.Rows[currentMouseClickRow].Cells["pID"].Value);
                    if (pID > 0)
                    {
                        this.Opacity = 0.75;
                        VisitShowFrm visShowFrm = new VisitShowFrm();
                        visShowFrm.PId = pID;

                        visShowFrm.ShowDialog();

                        this.Opacity = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        #endregion

        /// <summary>
        /// When the stored appointment count is 15 or more, shows a warning and closes the form.
        /// Callers that check IsDisposed before ShowDialog, as this file does for the forms it
        /// opens, then don't show it.
        /// </summary>
        public void CheckDemo()
        {
            if (Appointment.GetAppointmentCount() >= 15)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }
    }
}
