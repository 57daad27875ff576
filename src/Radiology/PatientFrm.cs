/*
 * A patient card that creates or edits one patient record, steered by form_mode ("New" or
 * "update", compared case-sensitively). On load it fills the combo boxes, then either clears the
 * fields and takes a fresh ID, or fetches the patient by patID and copies it into the controls.
 * Saving reverses that path: InstanceItemObject copies the controls into a Patient object, which
 * is validated and then added or updated. Choosing a state reloads the city box with that state's
 * towns, and function keys are routed to the buttons.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace ClinicApp.Radiology
{
    public partial class PatientFrm : Form
    {
        /// <summary>
        /// ID read only at load in "update" mode; saving in that mode takes the ID from txt_patId
        /// instead.
        /// </summary>
        public int patID;
        /// <summary>
        /// Any value other than "New" or "update" makes both load and save skip their record work;
        /// btn_new switches it to "New".
        /// </summary>
        public string form_mode = "";
        /// <summary>
        /// When set in "New" mode, this prefills the name and makes a successful add close the form
        /// instead of opening a visit form.
        /// </summary>
        public string pName_externalForm = "";
        /// <summary>
        /// Stays -1 unless an add succeeds while pName_externalForm is set, so a caller can read -1
        /// as nothing added.
        /// </summary>
        public int pID_forReturnToExternalForm = -1;
        BL.TextLabelTools tlt = new BL.TextLabelTools();

        /// <summary>
        /// Read once when the form is built and compared with "ar" to pick the Arabic or English
        /// sex labels.
        /// </summary>
        string culture = DAL.System_Varibles._CULTURE;
        public PatientFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control it might reach already exists.
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Copies a stored patient into the controls; a Sex of "M" shows the male label, and any
        /// other non-empty value shows the female one.
        /// </summary>
        public void SetItemDataOnForm(ClinicApp.DBC.Patient pat)
        {
            try
            {
                txt_patId.Text = pat.ID.ToString();
                txt_patName.Text = pat.FullName;
                dtp_dRegister.Value = pat.DRegister;
                dtp_vDate.Value = pat.VFirst;
                dtp_patAge.Value = pat.Age;


                if (!string.IsNullOrEmpty(pat.Sex))
                {
                    if (pat.Sex == "M")
                    {
                        if (culture == "ar")
                        {
                            cbx_sex.Text = "ذكر";
                        }
                        else
                        {
                            cbx_sex.Text = "Male";
                        }
                    }
                    else
                    {
                        if (culture == "ar")
                        {
                            cbx_sex.Text = "أنثى";
                        }
                        else
                        {
                            cbx_sex.Text = "Female";
                        }
                    }
                }
                else
                {
                    cbx_sex.Text = "";
                }

                // State must come before city: selecting a state fires
                // cbx_state_SelectedValueChanged, which rebinds cbx_city to that state's towns,
                // and only then can the city value be found.
                cbx_state.SelectedValue = pat.State;
                cbx_city.SelectedValue = pat.City;
                cbx_patFamily.SelectedValue = pat.Family;
                txt_serialNum.Text = pat.SerialNum;
                txt_patPhone.Text = pat.Phone;
                txt_patMobile.Text = pat.Mobile;
                txt_patAdd.Text = pat.Address;
                txt_email.Text = pat.Email;
                txt_patInfo.Text = pat.Info;


            }
            catch (Exception ex)
            {
                // Fields after the one that threw stay as they were.
                BL.MyTools.ShowError(ex);

            }

        }

        /// <summary>
        /// txt_patId is disabled in the designer, so this is the only way a new ID reaches the
        /// form.
        /// </summary>
        private void SetNewItemId()
        {
            txt_patId.Text = ClinicApp.DBC.Patient.GetNewPatientID().ToString();
        }
        private void ResetAllFormFields()
        {

            // Only direct children of gbx_main are visited; every input on this form sits there.
            foreach (Control c in gbx_main.Controls)
            {

                if ((c is TextBox) || (c is ComboBox))
                    c.Text = string.Empty;
                // Clearing the text leaves a bound box's choice in place; a bound box's first -1 can
                // stop at the first item, so it is set twice.
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = -1;
                    ((ComboBox)c).SelectedIndex = -1;
                }


            }
        }

        /// <summary>
        /// Copies the controls into pat; if txt_patId is not a number, Convert throws, the error is
        /// shown and pat is left partly filled.
        /// </summary>
        private void InstanceItemObject(ClinicApp.DBC.Patient pat)
        {
            try
            {
                pat.ID = Convert.ToInt32(txt_patId.Text);
                pat.FullName = txt_patName.Text;
                pat.DRegister = dtp_dRegister.Value;
                // Registration keeps its time of day, while first visit and birth date are cut to
                // midnight by .Date.
                pat.VFirst = dtp_vDate.Value.Date;
                pat.Age = dtp_patAge.Value.Date;

                if (!string.IsNullOrEmpty(cbx_sex.Text))
                {
                    // Index 0 means male because FillComboboxByData adds the male label first.
                    if (cbx_sex.SelectedIndex == 0)
                        pat.Sex = "M";
                    else
                        pat.Sex = "F";
                }
                else
                {
                    pat.Sex = "";
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, so an unselected box stores
                // 0.
                pat.Family = Convert.ToInt32(cbx_patFamily.SelectedValue);
                pat.State = Convert.ToInt32(cbx_state.SelectedValue);
                pat.City = Convert.ToInt32(cbx_city.SelectedValue);
                pat.SerialNum = txt_serialNum.Text;
                pat.Phone = txt_patPhone.Text;
                pat.Mobile = txt_patMobile.Text;
                pat.Address = txt_patAdd.Text;
                pat.Email = txt_email.Text;
                pat.Info = txt_patInfo.Text;

                // This form has no controls for these fields, which the visit forms fill. A new
                // patient starts with them blank or false; an update keeps the stored values.
                if (form_mode != "New") return;
                pat.Blood = "";
                pat.PreSmoke = false;
                pat.IsSomke = false;

                pat.Prestatus = "";
                pat.PreSurgery = "";
                pat.Sensitive = "";
                pat.FamilyDis = "";
                pat.OldDis = "";

                pat.Tag = null;



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);


            }


        }

        /// <summary>
        /// Binds the family, state and sex lists; called once from PatientFrm_Load, so the sex
        /// items are not added twice.
        /// </summary>
        private void FillComboboxByData()
        {
            tlt.GetFixedObjects(cbx_patFamily, "family");

            DataTable dt = ClinicApp.DBC.City.GetAllCityAsDataTable();
            // Detached while binding, because assigning DataSource selects the first row and would
            // otherwise load that state's towns before the index is cleared.
            cbx_state.SelectedValueChanged -= cbx_state_SelectedValueChanged;
            cbx_state.DataSource = dt;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;
            cbx_state.SelectedValueChanged += cbx_state_SelectedValueChanged;

            // Reads the culture static directly, but with the same "ar" test as the culture field.
            if (DAL.System_Varibles._CULTURE == "ar")
            {
                cbx_sex.Items.Add("ذكر");
                cbx_sex.Items.Add("أنثى");
            }
            else
            {
                cbx_sex.Items.Add("Male");
                cbx_sex.Items.Add("Female");
            }
        }

        /// <summary>
        /// FillComboboxByData runs first, so the lists exist before fields are reset or
        /// SelectedValue is set.
        /// </summary>
        private void PatientFrm_Load(object sender, EventArgs e)
        {
            FillComboboxByData();

            switch (form_mode)
            {
                case "New":
                    {
                        ResetAllFormFields();
                        SetNewItemId();
                        if (!string.IsNullOrEmpty(pName_externalForm))
                        {
                            // Set after ResetAllFormFields, which would otherwise wipe it.
                            txt_patName.Text = pName_externalForm;
                        }
                        break;
                    }

                case "update":
                    {
                        // When no patient has this ID the controls keep their designer defaults
                        // and txt_patId stays empty.
                        ClinicApp.DBC.Patient pat = ClinicApp.DBC.Patient.GetPatientById(patID);
                        if (pat != null)
                            SetItemDataOnForm(pat);



                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Fires on each state change; a null value, as after SelectedIndex = -1, leaves the town
        /// list untouched.
        /// </summary>
        private void cbx_state_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbx_state.SelectedValue != null)
            {
                DataTable dt = ClinicApp.DBC.Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));
                cbx_city.DataSource = dt;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                // Cleared so no town is picked until the user chooses one.
                cbx_city.SelectedIndex = -1;
            }
        }

        private void btn_CityFrm_Click(object sender, EventArgs e)
        {
            // Dims this form while the modal city dialog is open; opacity is restored once the
            // lists are rebound.
            this.Opacity = 0.75;
            ClinicApp.PL.CityManagementFrm frm = new ClinicApp.PL.CityManagementFrm();
            frm.ShowDialog();
            frm.Dispose();
            DataTable dt = ClinicApp.DBC.City.GetAllCityAsDataTable();
            // The handler stays attached here, so rebinding may load the first state's towns;
            // with no state chosen afterwards, the town list is emptied.
            cbx_state.DataSource = dt;
            cbx_state.DisplayMember = "cName";
            cbx_state.ValueMember = "cID";
            cbx_state.SelectedIndex = -1;
            cbx_state.SelectedIndex = -1;
            // Unbinding clears the town list, so no town from the old state stays selectable.
            cbx_city.DataSource = null;
            this.Opacity = 1;
        }

        private void btn_TownFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            ClinicApp.PL.TownManagementFrm frm = new ClinicApp.PL.TownManagementFrm();

            frm.ShowDialog();
            frm.Dispose();
            // Towns are reloaded only when a state is chosen; otherwise the city box keeps its
            // current list.
            if (cbx_state.SelectedValue != null)
            {
                DataTable dt = ClinicApp.DBC.Town.GetAllTownAsDataTableByCityID(Convert.ToInt32(cbx_state.SelectedValue));
                cbx_city.DataSource = dt;
                cbx_city.DisplayMember = "tName";
                cbx_city.ValueMember = "tID";
                cbx_city.SelectedIndex = -1;
            }

            this.Opacity = 1;
        }



        private void PatientFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys reach the form before the focused
            // control.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        btn_save.PerformClick();
                        break;
                    }
                case Keys.F10:
                    {
                        btn_new.PerformClick();
                        break;
                    }
                case Keys.Escape:
                    {
                        btn_close.PerformClick();
                        break;
                    }

                case Keys.Enter:
                    {
                        // Enter is turned into Tab so the user moves to the next field; the
                        // KeyPress handlers let Enter and Tab through untouched for this reason.
                        SendKeys.Send("{tab}");
                        break;
                    }
                case Keys.F9:
                    {
                        // F9 is caught and ignored.
                        break;
                    }
                default:
                    break;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        {
                            ClinicApp.DBC.Patient pat = new ClinicApp.DBC.Patient();
                            InstanceItemObject(pat);
                            // A new patient must pass Is_Valid and must not already exist before
                            // AddPatient is tried; either failure shows Validation_Text.
                            if (pat.Is_Valid)
                            {
                                if (!pat.Is_Exist())
                                {
                                    if (ClinicApp.DBC.Patient.AddPatient(pat))
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        // A caller that passed a name gets the new ID back and the
                                        // form closes without opening a visit form.
                                        if (!string.IsNullOrEmpty(pName_externalForm))
                                        {
                                            pID_forReturnToExternalForm = Convert.ToInt32(txt_patId.Text);
                                            this.Close();
                                            return;
                                        }


                                        // For user type 0 with a positive ID, a new radiology
                                        // visit opens prefilled with this patient's ID and name.
                                        if (Convert.ToInt32(txt_patId.Text) > 0 && DAL.System_Varibles._USER_TYPE == 0)
                                        {
                                            this.Opacity = 0.75;
                                            Radiology.PL.RadVisitFrm visFrm = new Radiology.PL.RadVisitFrm()
                                            {
                                                form_mode = "New",
                                                txt_patId = {
                                                    Text = txt_patId.Text
                                                },
                                                txt_patName = {
                                                    Text = txt_patName.Text
                                                }
                                            };
                                            // The call can close the visit form, so it is shown
                                            // only if not yet disposed.
                                            visFrm.CheckDemo();
                                            if (!visFrm.IsDisposed)
                                                visFrm.ShowDialog();
                                            visFrm.Dispose();
                                            this.Opacity = 1;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }

                            }
                            else
                            {
                                MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }

                            break;
                        }

                    case "update":
                        {

                            // Loading the stored record first keeps blood, smoking and history
                            // values, which InstanceItemObject does not overwrite outside "New"
                            // mode; if no record is found an empty Patient is used.
                            ClinicApp.DBC.Patient pat = ClinicApp.DBC.Patient.GetPatientById(Convert.ToInt32(txt_patId.Text)) ?? new ClinicApp.DBC.Patient();
                            InstanceItemObject(pat);
                            if (pat.Is_Valid)
                            {
                                // The ID from the box is passed separately as the key of the row
                                // to update.
                                if (ClinicApp.DBC.Patient.UpdatePatient(pat, Convert.ToInt32(txt_patId.Text)))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }


                            break;
                        }

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any error in loading, mapping or saving is shown here, and the form stays open.
                BL.MyTools.ShowError(ex);


            }




        }



        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Switches even an "update" form to creating a patient, so the next save adds instead
            // of updating.
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
        }

        private void cbx_sex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Used by the sex, family, state and city boxes; other keys go to
            // BL.MyTools.KeyPressEnter.
            if (!(e.KeyChar == (char)(Keys.Enter)) && !(e.KeyChar == (char)(Keys.Tab)))
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
        }

        private void txt_patPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (char)(Keys.Enter)) && !(e.KeyChar == (char)(Keys.Tab)))
            {
                // Used by the phone and mobile boxes, with the overload that takes a color and a
                // flag.
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);

            }
        }

        public  void CheckDemo()
        {
            // With five or more stored patients, for example exactly 5, label 207 is shown and the
            // form closes.
            if (ClinicApp.DBC.Patient.GetPatientCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
        }
    }


}
