namespace ClinicApp.Radiology
{
    partial class PatientFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_serialNum = new System.Windows.Forms.Label();
            this.txt_serialNum = new System.Windows.Forms.TextBox();
            this.btn_TownFrm = new System.Windows.Forms.Button();
            this.btn_CityFrm = new System.Windows.Forms.Button();
            this.lbl_email = new System.Windows.Forms.Label();
            this.txt_email = new System.Windows.Forms.TextBox();
            this.lbl_city = new System.Windows.Forms.Label();
            this.cbx_city = new System.Windows.Forms.ComboBox();
            this.lbl_state = new System.Windows.Forms.Label();
            this.cbx_state = new System.Windows.Forms.ComboBox();
            this.lbl_sex = new System.Windows.Forms.Label();
            this.cbx_sex = new System.Windows.Forms.ComboBox();
            this.lbl_dRegister = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_patInfo = new System.Windows.Forms.Label();
            this.txt_patInfo = new System.Windows.Forms.TextBox();
            this.lbl_patAdd = new System.Windows.Forms.Label();
            this.txt_patAdd = new System.Windows.Forms.TextBox();
            this.lbl_patMobile = new System.Windows.Forms.Label();
            this.txt_patMobile = new System.Windows.Forms.TextBox();
            this.lbl_patPhone = new System.Windows.Forms.Label();
            this.txt_patPhone = new System.Windows.Forms.TextBox();
            this.lbl_patFamily = new System.Windows.Forms.Label();
            this.cbx_patFamily = new System.Windows.Forms.ComboBox();
            this.lbl_patAge = new System.Windows.Forms.Label();
            this.dtp_vDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_vDate = new System.Windows.Forms.Label();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.dtp_dRegister = new System.Windows.Forms.DateTimePicker();
            this.dtp_patAge = new System.Windows.Forms.DateTimePicker();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.dtp_patAge);
            this.gbx_main.Controls.Add(this.lbl_serialNum);
            this.gbx_main.Controls.Add(this.txt_serialNum);
            this.gbx_main.Controls.Add(this.btn_TownFrm);
            this.gbx_main.Controls.Add(this.btn_CityFrm);
            this.gbx_main.Controls.Add(this.lbl_email);
            this.gbx_main.Controls.Add(this.txt_email);
            this.gbx_main.Controls.Add(this.lbl_city);
            this.gbx_main.Controls.Add(this.cbx_city);
            this.gbx_main.Controls.Add(this.lbl_state);
            this.gbx_main.Controls.Add(this.cbx_state);
            this.gbx_main.Controls.Add(this.lbl_sex);
            this.gbx_main.Controls.Add(this.cbx_sex);
            this.gbx_main.Controls.Add(this.dtp_dRegister);
            this.gbx_main.Controls.Add(this.lbl_dRegister);
            this.gbx_main.Controls.Add(this.pictureBox_logo);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.lbl_patInfo);
            this.gbx_main.Controls.Add(this.txt_patInfo);
            this.gbx_main.Controls.Add(this.lbl_patAdd);
            this.gbx_main.Controls.Add(this.txt_patAdd);
            this.gbx_main.Controls.Add(this.lbl_patMobile);
            this.gbx_main.Controls.Add(this.txt_patMobile);
            this.gbx_main.Controls.Add(this.lbl_patPhone);
            this.gbx_main.Controls.Add(this.txt_patPhone);
            this.gbx_main.Controls.Add(this.lbl_patFamily);
            this.gbx_main.Controls.Add(this.cbx_patFamily);
            this.gbx_main.Controls.Add(this.lbl_patAge);
            this.gbx_main.Controls.Add(this.dtp_vDate);
            this.gbx_main.Controls.Add(this.lbl_vDate);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(568, 475);
            this.gbx_main.TabIndex = 0;
            this.gbx_main.TabStop = false;
            // 
            // lbl_serialNum
            // 
            this.lbl_serialNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_serialNum.AutoSize = true;
            this.lbl_serialNum.Location = new System.Drawing.Point(419, 256);
            this.lbl_serialNum.Name = "lbl_serialNum";
            this.lbl_serialNum.Size = new System.Drawing.Size(71, 13);
            this.lbl_serialNum.TabIndex = 181;
            this.lbl_serialNum.Text = "الرقم الوطني:";
            // 
            // txt_serialNum
            // 
            this.txt_serialNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_serialNum.Location = new System.Drawing.Point(295, 252);
            this.txt_serialNum.Name = "txt_serialNum";
            this.txt_serialNum.Size = new System.Drawing.Size(124, 20);
            this.txt_serialNum.TabIndex = 180;
            // 
            // btn_TownFrm
            // 
            this.btn_TownFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TownFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_TownFrm.FlatAppearance.BorderSize = 0;
            this.btn_TownFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_TownFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_TownFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TownFrm.Image = ((System.Drawing.Image)(resources.GetObject("btn_TownFrm.Image")));
            this.btn_TownFrm.Location = new System.Drawing.Point(273, 233);
            this.btn_TownFrm.Name = "btn_TownFrm";
            this.btn_TownFrm.Size = new System.Drawing.Size(16, 16);
            this.btn_TownFrm.TabIndex = 177;
            this.btn_TownFrm.UseVisualStyleBackColor = true;
            this.btn_TownFrm.Click += new System.EventHandler(this.btn_TownFrm_Click);
            // 
            // btn_CityFrm
            // 
            this.btn_CityFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CityFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CityFrm.FlatAppearance.BorderSize = 0;
            this.btn_CityFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_CityFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_CityFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CityFrm.Image = ((System.Drawing.Image)(resources.GetObject("btn_CityFrm.Image")));
            this.btn_CityFrm.Location = new System.Drawing.Point(273, 208);
            this.btn_CityFrm.Name = "btn_CityFrm";
            this.btn_CityFrm.Size = new System.Drawing.Size(16, 16);
            this.btn_CityFrm.TabIndex = 176;
            this.btn_CityFrm.UseVisualStyleBackColor = true;
            this.btn_CityFrm.Click += new System.EventHandler(this.btn_CityFrm_Click);
            // 
            // lbl_email
            // 
            this.lbl_email.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_email.AutoSize = true;
            this.lbl_email.Location = new System.Drawing.Point(419, 351);
            this.lbl_email.Name = "lbl_email";
            this.lbl_email.Size = new System.Drawing.Size(71, 13);
            this.lbl_email.TabIndex = 175;
            this.lbl_email.Text = "بريد إلكتروني:";
            // 
            // txt_email
            // 
            this.txt_email.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_email.Location = new System.Drawing.Point(235, 347);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(184, 20);
            this.txt_email.TabIndex = 12;
            // 
            // lbl_city
            // 
            this.lbl_city.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_city.AutoSize = true;
            this.lbl_city.Location = new System.Drawing.Point(419, 232);
            this.lbl_city.Name = "lbl_city";
            this.lbl_city.Size = new System.Drawing.Size(43, 13);
            this.lbl_city.TabIndex = 173;
            this.lbl_city.Text = "المدينة:";
            // 
            // cbx_city
            // 
            this.cbx_city.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_city.FormattingEnabled = true;
            this.cbx_city.Location = new System.Drawing.Point(295, 228);
            this.cbx_city.Name = "cbx_city";
            this.cbx_city.Size = new System.Drawing.Size(124, 21);
            this.cbx_city.TabIndex = 8;
            this.cbx_city.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_sex_KeyPress);
            // 
            // lbl_state
            // 
            this.lbl_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_state.AutoSize = true;
            this.lbl_state.Location = new System.Drawing.Point(419, 207);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Size = new System.Drawing.Size(53, 13);
            this.lbl_state.TabIndex = 171;
            this.lbl_state.Text = "المحافظة:";
            // 
            // cbx_state
            // 
            this.cbx_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_state.FormattingEnabled = true;
            this.cbx_state.Location = new System.Drawing.Point(295, 203);
            this.cbx_state.Name = "cbx_state";
            this.cbx_state.Size = new System.Drawing.Size(124, 21);
            this.cbx_state.TabIndex = 7;
            this.cbx_state.SelectedValueChanged += new System.EventHandler(this.cbx_state_SelectedValueChanged);
            this.cbx_state.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_sex_KeyPress);
            // 
            // lbl_sex
            // 
            this.lbl_sex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sex.AutoSize = true;
            this.lbl_sex.Location = new System.Drawing.Point(419, 157);
            this.lbl_sex.Name = "lbl_sex";
            this.lbl_sex.Size = new System.Drawing.Size(42, 13);
            this.lbl_sex.TabIndex = 169;
            this.lbl_sex.Text = "الجنس:";
            // 
            // cbx_sex
            // 
            this.cbx_sex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_sex.FormattingEnabled = true;
            this.cbx_sex.Location = new System.Drawing.Point(295, 153);
            this.cbx_sex.Name = "cbx_sex";
            this.cbx_sex.Size = new System.Drawing.Size(124, 21);
            this.cbx_sex.TabIndex = 5;
            this.cbx_sex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_sex_KeyPress);
            // 
            // lbl_dRegister
            // 
            this.lbl_dRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dRegister.AutoSize = true;
            this.lbl_dRegister.Location = new System.Drawing.Point(419, 109);
            this.lbl_dRegister.Name = "lbl_dRegister";
            this.lbl_dRegister.Size = new System.Drawing.Size(76, 13);
            this.lbl_dRegister.TabIndex = 167;
            this.lbl_dRegister.Text = "تاريخ التسجيل:";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::ClinicApp.Properties.Resources.patient_128;
            this.pictureBox_logo.Location = new System.Drawing.Point(14, 11);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(128, 128);
            this.pictureBox_logo.TabIndex = 163;
            this.pictureBox_logo.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_new,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 450);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(562, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(96, 17);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_new
            // 
            this.ts_new.BackColor = System.Drawing.SystemColors.Control;
            this.ts_new.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_new.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_new.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_new.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
            this.ts_new.Name = "ts_new";
            this.ts_new.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_new.Size = new System.Drawing.Size(94, 17);
            this.ts_new.Text = "F10 مريض جديد";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(54, 17);
            this.ts_close.Text = "Esc خروج";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(14, 395);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(75, 44);
            this.btn_close.TabIndex = 16;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_patient;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(94, 395);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(108, 44);
            this.btn_new.TabIndex = 15;
            this.btn_new.Text = "مريض جديد";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(208, 395);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(108, 44);
            this.btn_save.TabIndex = 14;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_patInfo
            // 
            this.lbl_patInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patInfo.AutoSize = true;
            this.lbl_patInfo.Location = new System.Drawing.Point(419, 375);
            this.lbl_patInfo.Name = "lbl_patInfo";
            this.lbl_patInfo.Size = new System.Drawing.Size(78, 13);
            this.lbl_patInfo.TabIndex = 17;
            this.lbl_patInfo.Text = "معلومات اخرى:";
            // 
            // txt_patInfo
            // 
            this.txt_patInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patInfo.Location = new System.Drawing.Point(235, 371);
            this.txt_patInfo.Name = "txt_patInfo";
            this.txt_patInfo.Size = new System.Drawing.Size(184, 20);
            this.txt_patInfo.TabIndex = 13;
            // 
            // lbl_patAdd
            // 
            this.lbl_patAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patAdd.AutoSize = true;
            this.lbl_patAdd.Location = new System.Drawing.Point(419, 327);
            this.lbl_patAdd.Name = "lbl_patAdd";
            this.lbl_patAdd.Size = new System.Drawing.Size(74, 13);
            this.lbl_patAdd.TabIndex = 15;
            this.lbl_patAdd.Text = "عنوان المريض:";
            // 
            // txt_patAdd
            // 
            this.txt_patAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patAdd.Location = new System.Drawing.Point(235, 323);
            this.txt_patAdd.Name = "txt_patAdd";
            this.txt_patAdd.Size = new System.Drawing.Size(184, 20);
            this.txt_patAdd.TabIndex = 11;
            // 
            // lbl_patMobile
            // 
            this.lbl_patMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patMobile.AutoSize = true;
            this.lbl_patMobile.Location = new System.Drawing.Point(419, 303);
            this.lbl_patMobile.Name = "lbl_patMobile";
            this.lbl_patMobile.Size = new System.Drawing.Size(59, 13);
            this.lbl_patMobile.TabIndex = 13;
            this.lbl_patMobile.Text = "رقم الجوال:";
            // 
            // txt_patMobile
            // 
            this.txt_patMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patMobile.Location = new System.Drawing.Point(295, 299);
            this.txt_patMobile.Name = "txt_patMobile";
            this.txt_patMobile.Size = new System.Drawing.Size(124, 20);
            this.txt_patMobile.TabIndex = 10;
            this.txt_patMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_patPhone_KeyPress);
            // 
            // lbl_patPhone
            // 
            this.lbl_patPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patPhone.AutoSize = true;
            this.lbl_patPhone.Location = new System.Drawing.Point(419, 279);
            this.lbl_patPhone.Name = "lbl_patPhone";
            this.lbl_patPhone.Size = new System.Drawing.Size(59, 13);
            this.lbl_patPhone.TabIndex = 11;
            this.lbl_patPhone.Text = "رقم الهاتف:";
            // 
            // txt_patPhone
            // 
            this.txt_patPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patPhone.Location = new System.Drawing.Point(295, 275);
            this.txt_patPhone.Name = "txt_patPhone";
            this.txt_patPhone.Size = new System.Drawing.Size(124, 20);
            this.txt_patPhone.TabIndex = 9;
            this.txt_patPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_patPhone_KeyPress);
            // 
            // lbl_patFamily
            // 
            this.lbl_patFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patFamily.AutoSize = true;
            this.lbl_patFamily.Location = new System.Drawing.Point(419, 182);
            this.lbl_patFamily.Name = "lbl_patFamily";
            this.lbl_patFamily.Size = new System.Drawing.Size(73, 13);
            this.lbl_patFamily.TabIndex = 9;
            this.lbl_patFamily.Text = "الوضع العائلي:";
            // 
            // cbx_patFamily
            // 
            this.cbx_patFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_patFamily.FormattingEnabled = true;
            this.cbx_patFamily.Location = new System.Drawing.Point(295, 178);
            this.cbx_patFamily.Name = "cbx_patFamily";
            this.cbx_patFamily.Size = new System.Drawing.Size(124, 21);
            this.cbx_patFamily.TabIndex = 6;
            this.cbx_patFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_sex_KeyPress);
            // 
            // lbl_patAge
            // 
            this.lbl_patAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patAge.AutoSize = true;
            this.lbl_patAge.Location = new System.Drawing.Point(419, 85);
            this.lbl_patAge.Name = "lbl_patAge";
            this.lbl_patAge.Size = new System.Drawing.Size(67, 13);
            this.lbl_patAge.TabIndex = 7;
            this.lbl_patAge.Text = "عمر المريض:";
            // 
            // dtp_vDate
            // 
            this.dtp_vDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_vDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_vDate.Location = new System.Drawing.Point(295, 129);
            this.dtp_vDate.Name = "dtp_vDate";
            this.dtp_vDate.RightToLeftLayout = true;
            this.dtp_vDate.Size = new System.Drawing.Size(124, 20);
            this.dtp_vDate.TabIndex = 4;
            // 
            // lbl_vDate
            // 
            this.lbl_vDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_vDate.AutoSize = true;
            this.lbl_vDate.Location = new System.Drawing.Point(419, 133);
            this.lbl_vDate.Name = "lbl_vDate";
            this.lbl_vDate.Size = new System.Drawing.Size(72, 13);
            this.lbl_vDate.TabIndex = 4;
            this.lbl_vDate.Text = "تاريخ أول زيارة:";
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(419, 47);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(80, 13);
            this.lbl_patName.TabIndex = 3;
            this.lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(172, 44);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(247, 20);
            this.txt_patName.TabIndex = 1;
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(419, 21);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(73, 13);
            this.lbl_patId.TabIndex = 1;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.Enabled = false;
            this.txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patId.Location = new System.Drawing.Point(333, 18);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(86, 20);
            this.txt_patId.TabIndex = 0;
            this.txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtp_dRegister
            // 
            this.dtp_dRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_dRegister.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_dRegister.Location = new System.Drawing.Point(295, 105);
            this.dtp_dRegister.Name = "dtp_dRegister";
            this.dtp_dRegister.RightToLeftLayout = true;
            this.dtp_dRegister.Size = new System.Drawing.Size(124, 20);
            this.dtp_dRegister.TabIndex = 3;
            // 
            // dtp_patAge
            // 
            this.dtp_patAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_patAge.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_patAge.Location = new System.Drawing.Point(295, 81);
            this.dtp_patAge.Name = "dtp_patAge";
            this.dtp_patAge.RightToLeftLayout = true;
            this.dtp_patAge.Size = new System.Drawing.Size(124, 20);
            this.dtp_patAge.TabIndex = 2;
            // 
            // PatientFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(574, 481);
            this.Controls.Add(this.gbx_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "PatientFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة مريض";
            this.Load += new System.EventHandler(this.PatientFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_patInfo;
        private System.Windows.Forms.TextBox txt_patInfo;
        private System.Windows.Forms.Label lbl_patAdd;
        private System.Windows.Forms.TextBox txt_patAdd;
        private System.Windows.Forms.Label lbl_patMobile;
        private System.Windows.Forms.TextBox txt_patMobile;
        private System.Windows.Forms.Label lbl_patPhone;
        private System.Windows.Forms.TextBox txt_patPhone;
        private System.Windows.Forms.Label lbl_patFamily;
        private System.Windows.Forms.ComboBox cbx_patFamily;
        private System.Windows.Forms.Label lbl_patAge;
        private System.Windows.Forms.DateTimePicker dtp_vDate;
        private System.Windows.Forms.Label lbl_vDate;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_new;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label lbl_dRegister;
        private System.Windows.Forms.Label lbl_sex;
        private System.Windows.Forms.ComboBox cbx_sex;
        private System.Windows.Forms.Label lbl_email;
        private System.Windows.Forms.TextBox txt_email;
        private System.Windows.Forms.Label lbl_city;
        private System.Windows.Forms.ComboBox cbx_city;
        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.ComboBox cbx_state;
        public System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Button btn_TownFrm;
        private System.Windows.Forms.Button btn_CityFrm;
        private System.Windows.Forms.Label lbl_serialNum;
        private System.Windows.Forms.TextBox txt_serialNum;
        private System.Windows.Forms.DateTimePicker dtp_patAge;
        private System.Windows.Forms.DateTimePicker dtp_dRegister;
    }
}
