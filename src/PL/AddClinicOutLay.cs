/*
 * A dialog for adding or editing one clinic expense (DBC.ClinicOutLay). On load it fills the
 * expense-type list, then acts on form_mode. "New" clears the fields and shows the next free ID
 * from the database. "update" loads the record for outID into the controls. Saving reads the
 * controls into a fresh object through InstanceItemObject, checks it, then adds or updates it and
 * shows a numbered message from tlt. The caller must set form_mode, and outID for edits, before
 * the form loads.
 */
namespace ClinicApp.PL
{
    using ClinicApp;
    using System;
    using System.Windows.Forms;

    public class AddClinicOutLay : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplies every message text this form shows, looked up by number.
        /// </summary>
        private BL.TextLabelTools tlt = new BL.TextLabelTools();

        /// <summary>
        /// Read only in the Load handler's "update" branch, so it must be set before the form is
        /// shown.
        /// </summary>
        public int outID;

        /// <summary>
        /// Compared case-sensitively against "New" and "update". Any other value, including the
        /// empty default, makes Load and Save do nothing beyond filling the type list. Pressing the
        /// New button switches an edit form to "New" for good.
        /// </summary>
        public string form_mode = "";
        private string culture = DAL.System_Varibles._CULTURE;

        public AddClinicOutLay()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so the controls it is given already exist.
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private GroupBox gbx_main;
        private DateTimePicker dtp_outDate;
        private Label lbl_outValue;
        private TextBox txt_outValue;
        private Button btn_OutTypesFrm;
        private Label lbl_outType;
        private ComboBox cbx_outType;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ts_save;
        private ToolStripStatusLabel ts_new;
        private ToolStripStatusLabel ts_close;
        private Button btn_close;
        private Button btn_save;
        private Label lbl_Info;
        private TextBox txt_Info;
        private Label lbl_outDate;
        private Label lbl_outId;
        private TextBox txt_outId;
        private Button btn_new;

        /// <summary>
        /// Needs the type list already bound, because selecting by SelectedValue only matches rows
        /// in the DataSource; Load binds it before calling this. If one assignment throws, the
        /// error is shown and the fields after it keep their old contents.
        /// </summary>
        public void SetItemDataOnForm(DBC.ClinicOutLay _out)
        {
            try
            {
                txt_outId.Text = _out.OutID.ToString();
                dtp_outDate.Value = _out.OutDate;
                cbx_outType.SelectedValue = _out.TypeID;
                txt_outValue.Text = _out.Value.ToString();
                txt_Info.Text = _out.Info;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// txt_outId is disabled, so this query is the only way a new ID reaches the form;
        /// InstanceItemObject and the update call read it back from the text.
        /// </summary>
        private void SetNewItemId()
        {
            txt_outId.Text = DBC.ClinicOutLay.GetNewClinicOutLayID().ToString();
        }

        /// <summary>
        /// Only TextBoxes and ComboBoxes inside gbx_main are cleared. The date picker keeps its
        /// value, and txt_outId is emptied, so SetNewItemId must follow wherever a new record is
        /// expected.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (var ctrl in gbx_main.Controls)
            {
                if (ctrl is TextBox || ctrl is ComboBox) { ((Control)ctrl).Text = string.Empty; }
            }
            // Clearing the text leaves a bound box's choice in place; a bound box's first -1 can
            // stop at the first item, so it is set twice.
            cbx_outType.SelectedIndex = -1;
            cbx_outType.SelectedIndex = -1;
        }

        /// <summary>
        /// Copies the controls into the given object. A missing type or an empty value becomes -1,
        /// and the object's Is_valid then judges the result. If a conversion throws, the error is
        /// shown and the caller still goes on to validate a partly filled object.
        /// </summary>
        private void InstanceItemObject(DBC.ClinicOutLay _out)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text, for example after a reset
                // with no new ID set.
                _out.OutID = Convert.ToInt32(txt_outId.Text);
                _out.OutDate = dtp_outDate.Value;
                if (cbx_outType.SelectedValue != null)
                {
                    _out.TypeID = Convert.ToInt32(cbx_outType.SelectedValue);
                }
                else
                {
                    _out.TypeID = -1;
                }
                if (!string.IsNullOrEmpty(txt_outValue.Text))
                {
                    // float.Parse uses the current culture, so under a culture whose decimal
                    // separator is '.', the text "12.5" gives 12.5f. Text that is not a number
                    // throws and is handled by the catch below.
                    _out.Value = float.Parse(txt_outValue.Text);
                }
                else { _out.Value = -1; }
                _out.Info = txt_Info.Text;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Setting DataSource selects the first row automatically, so the index is reset to -1
        /// after binding to start with no type chosen.
        /// </summary>
        private void FillComboboxByData()
        {
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            cbx_outType.SelectedIndex = -1;
        }

        private void AddClinicOutLay_Load(object sender, EventArgs e)
        {
            FillComboboxByData();
            switch (form_mode)
            {
                case "New":
                    ResetAllFormFields();
                    SetNewItemId();
                    break;

                case "update":
                    // يجب ارسال القيم الى الحقول الخاصة بها
                    DBC.ClinicOutLay _out = DBC.ClinicOutLay.GetClinicOutLayById(outID);
                    if (_out != null)
                    {
                        SetItemDataOnForm(_out);
                    }
                    break;

                default:
                    break;
            }
        }

        private void btn_OutTypesFrm_Click(object sender, EventArgs e)
        {
            // Dims the form while the modal type editor is open. Afterwards the list is rebound so
            // added or renamed types appear, which also clears the user's current type choice.
            Opacity = 0.75;
            using (ValuesManagementFrm typesFrm = new ValuesManagementFrm() { form_type = "OutLayType" })
            {
                typesFrm.ShowDialog();
            }
            Opacity = 1;
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            cbx_outType.SelectedIndex = -1;
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on. F8, F10 and Esc press
        /// the matching buttons, and Return becomes Tab to move to the next field.
        /// </summary>
        private void AddClinicOutLay_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;

                case Keys.F10:
                    btn_new.PerformClick();
                    break;

                case Keys.Escape:
                    btn_close.PerformClick();
                    break;

                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// For "New" the record must be valid and not already stored. On success the form clears
        /// and takes the next ID so another expense can be entered at once. Both failure cases show
        /// the object's Validation_text.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":

                        DBC.ClinicOutLay new_out = new DBC.ClinicOutLay();
                        InstanceItemObject(new_out);
                        if (new_out.Is_valid && !new_out.Is_Exist())
                        {
                            if (DBC.ClinicOutLay.AddClinicOutLay(new_out))
                            {
                                MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                form_mode = "New";
                                ResetAllFormFields();
                                SetNewItemId();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(new_out.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;

                    case "update":

                        DBC.ClinicOutLay update_out = new DBC.ClinicOutLay();
                        InstanceItemObject(update_out);
                        if (update_out.Is_valid)
                        {
                            // The key passed here is the same ID already copied into
                            // update_out.OutID, so the record's ID cannot change through this
                            // form.
                            if (DBC.ClinicOutLay.UpdateClinicOutLay(update_out, Convert.ToInt32(txt_outId.Text)))
                            {
                                MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else { MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        }
                        else
                        {
                            MessageBox.Show(update_out.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            // Also turns an edit form into an add form, since form_mode is overwritten.
            dtp_outDate.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbx_outType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) and Tab (9) are left alone so the form-level Return-to-Tab handling still
            // works; every other key goes to the shared handler.
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
        }

        private void txt_outValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)9)
            {
                BL.MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
            }
        }

        /// <summary>
        /// Closes the form once five or more expenses exist. With a count of 5, message 207 is
        /// shown and the form closes.
        /// </summary>
        public void CheckDemo()
        {
            if (DBC.ClinicOutLay.GetClinicOutLayCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: right-to-left with KeyPreview on for the shortcut handler. txt_outId is
        /// disabled so the ID cannot be typed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddClinicOutLay));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.dtp_outDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_outValue = new System.Windows.Forms.Label();
            this.txt_outValue = new System.Windows.Forms.TextBox();
            this.btn_OutTypesFrm = new System.Windows.Forms.Button();
            this.lbl_outType = new System.Windows.Forms.Label();
            this.cbx_outType = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.txt_Info = new System.Windows.Forms.TextBox();
            this.lbl_outDate = new System.Windows.Forms.Label();
            this.lbl_outId = new System.Windows.Forms.Label();
            this.txt_outId = new System.Windows.Forms.TextBox();
            this.gbx_main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // gbx_main
            //
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.dtp_outDate);
            this.gbx_main.Controls.Add(this.lbl_outValue);
            this.gbx_main.Controls.Add(this.txt_outValue);
            this.gbx_main.Controls.Add(this.btn_OutTypesFrm);
            this.gbx_main.Controls.Add(this.lbl_outType);
            this.gbx_main.Controls.Add(this.cbx_outType);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.lbl_Info);
            this.gbx_main.Controls.Add(this.txt_Info);
            this.gbx_main.Controls.Add(this.lbl_outDate);
            this.gbx_main.Controls.Add(this.lbl_outId);
            this.gbx_main.Controls.Add(this.txt_outId);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(381, 296);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            //
            // btn_new
            //
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(103, 203);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(129, 54);
            this.btn_new.TabIndex = 180;
            this.btn_new.Text = "بيانات جديدة";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            //
            // dtp_outDate
            //
            this.dtp_outDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_outDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_outDate.Location = new System.Drawing.Point(113, 64);
            this.dtp_outDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_outDate.Name = "dtp_outDate";
            this.dtp_outDate.RightToLeftLayout = true;
            this.dtp_outDate.Size = new System.Drawing.Size(144, 24);
            this.dtp_outDate.TabIndex = 2;
            //
            // lbl_outValue
            //
            this.lbl_outValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outValue.AutoSize = true;
            this.lbl_outValue.Location = new System.Drawing.Point(258, 132);
            this.lbl_outValue.Name = "lbl_outValue";
            this.lbl_outValue.Size = new System.Drawing.Size(49, 17);
            this.lbl_outValue.TabIndex = 179;
            this.lbl_outValue.Text = "القيمة:";
            //
            // txt_outValue
            //
            this.txt_outValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_outValue.Location = new System.Drawing.Point(113, 127);
            this.txt_outValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_outValue.Name = "txt_outValue";
            this.txt_outValue.Size = new System.Drawing.Size(144, 24);
            this.txt_outValue.TabIndex = 9;
            this.txt_outValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_outValue_KeyPress);
            //
            // btn_OutTypesFrm
            //
            this.btn_OutTypesFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OutTypesFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OutTypesFrm.FlatAppearance.BorderSize = 0;
            this.btn_OutTypesFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_OutTypesFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_OutTypesFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OutTypesFrm.Image = ((System.Drawing.Image)(resources.GetObject("btn_OutTypesFrm.Image")));
            this.btn_OutTypesFrm.Location = new System.Drawing.Point(87, 101);
            this.btn_OutTypesFrm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_OutTypesFrm.Name = "btn_OutTypesFrm";
            this.btn_OutTypesFrm.Size = new System.Drawing.Size(19, 20);
            this.btn_OutTypesFrm.TabIndex = 176;
            this.btn_OutTypesFrm.UseVisualStyleBackColor = true;
            this.btn_OutTypesFrm.Click += new System.EventHandler(this.btn_OutTypesFrm_Click);
            //
            // lbl_outType
            //
            this.lbl_outType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outType.AutoSize = true;
            this.lbl_outType.Location = new System.Drawing.Point(258, 100);
            this.lbl_outType.Name = "lbl_outType";
            this.lbl_outType.Size = new System.Drawing.Size(39, 17);
            this.lbl_outType.TabIndex = 171;
            this.lbl_outType.Text = "النوع:";
            //
            // cbx_outType
            //
            this.cbx_outType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_outType.FormattingEnabled = true;
            this.cbx_outType.Location = new System.Drawing.Point(113, 95);
            this.cbx_outType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_outType.Name = "cbx_outType";
            this.cbx_outType.Size = new System.Drawing.Size(144, 24);
            this.cbx_outType.TabIndex = 6;
            this.cbx_outType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_outType_KeyPress);
            //
            // statusStrip1
            //
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_new,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 266);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(375, 26);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            //
            // ts_save
            //
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(117, 21);
            this.ts_save.Text = "F8 لعملية الحفظ";
            //
            // ts_new
            //
            this.ts_new.BackColor = System.Drawing.SystemColors.Control;
            this.ts_new.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_new.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_new.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_new.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.ts_new.Name = "ts_new";
            this.ts_new.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_new.Size = new System.Drawing.Size(121, 21);
            this.ts_new.Text = "F10 بيانات جديدة";
            //
            // ts_close
            //
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(67, 21);
            this.ts_close.Text = "Esc خروج";
            //
            // btn_close
            //
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(8, 203);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 16;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            //
            // btn_save
            //
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(239, 203);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 14;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            //
            // lbl_Info
            //
            this.lbl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Location = new System.Drawing.Point(258, 162);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(94, 17);
            this.lbl_Info.TabIndex = 17;
            this.lbl_Info.Text = "معلومات اخرى:";
            //
            // txt_Info
            //
            this.txt_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Info.Location = new System.Drawing.Point(43, 158);
            this.txt_Info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Info.Name = "txt_Info";
            this.txt_Info.Size = new System.Drawing.Size(214, 24);
            this.txt_Info.TabIndex = 14;
            //
            // lbl_outDate
            //
            this.lbl_outDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outDate.AutoSize = true;
            this.lbl_outDate.Location = new System.Drawing.Point(258, 69);
            this.lbl_outDate.Name = "lbl_outDate";
            this.lbl_outDate.Size = new System.Drawing.Size(48, 17);
            this.lbl_outDate.TabIndex = 7;
            this.lbl_outDate.Text = "التاريخ:";
            //
            // lbl_outId
            //
            this.lbl_outId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outId.AutoSize = true;
            this.lbl_outId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_outId.Location = new System.Drawing.Point(258, 38);
            this.lbl_outId.Name = "lbl_outId";
            this.lbl_outId.Size = new System.Drawing.Size(47, 17);
            this.lbl_outId.TabIndex = 1;
            this.lbl_outId.Text = "الرقم:";
            //
            // txt_outId
            //
            this.txt_outId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_outId.Enabled = false;
            this.txt_outId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_outId.Location = new System.Drawing.Point(157, 33);
            this.txt_outId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_outId.Name = "txt_outId";
            this.txt_outId.Size = new System.Drawing.Size(100, 24);
            this.txt_outId.TabIndex = 0;
            this.txt_outId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // AddClinicOutLay
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(387, 304);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "AddClinicOutLay";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إضافة مصروف للعيادة";
            this.Load += new System.EventHandler(this.AddClinicOutLay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddClinicOutLay_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
