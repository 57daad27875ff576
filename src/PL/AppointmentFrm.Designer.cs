namespace ClinicApp.PL
{
    partial class AppointmentFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.gbx_search = new System.Windows.Forms.GroupBox();
            this.ckx_allPatientApp = new System.Windows.Forms.CheckBox();
            this.lbl_patNameSearch = new System.Windows.Forms.Label();
            this.txt_patNameSearch = new System.Windows.Forms.TextBox();
            this.ckx_All_vStateSearch = new System.Windows.Forms.CheckBox();
            this.ckx_All_aStateSearch = new System.Windows.Forms.CheckBox();
            this.ckxl_vStateSearch = new System.Windows.Forms.CheckedListBox();
            this.ckxl_aStateSearch = new System.Windows.Forms.CheckedListBox();
            this.ckx_pmSearch = new System.Windows.Forms.CheckBox();
            this.ckx_amSearch = new System.Windows.Forms.CheckBox();
            this.ckx_currentMonth = new System.Windows.Forms.CheckBox();
            this.ckx_pm = new System.Windows.Forms.CheckBox();
            this.ckx_am = new System.Windows.Forms.CheckBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.txt_aInfo = new System.Windows.Forms.TextBox();
            this.lbl_vState = new System.Windows.Forms.Label();
            this.cbx_vState = new System.Windows.Forms.ComboBox();
            this.lbl_aState = new System.Windows.Forms.Label();
            this.cbx_aState = new System.Windows.Forms.ComboBox();
            this.cbx_patName = new System.Windows.Forms.ComboBox();
            this.lbl_appDate = new System.Windows.Forms.Label();
            this.dgv_app = new System.Windows.Forms.DataGridView();
            this.cms_appointMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addPatientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newVisitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prevVisitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mc_appDate = new System.Windows.Forms.MonthCalendar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.dtp_appTime = new System.Windows.Forms.DateTimePicker();
            this.lbl_appTime = new System.Windows.Forms.Label();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.gbx_main.SuspendLayout();
            this.gbx_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_app)).BeginInit();
            this.cms_appointMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.gbx_search);
            this.gbx_main.Controls.Add(this.ckx_pm);
            this.gbx_main.Controls.Add(this.ckx_am);
            this.gbx_main.Controls.Add(this.lbl_info);
            this.gbx_main.Controls.Add(this.txt_aInfo);
            this.gbx_main.Controls.Add(this.lbl_vState);
            this.gbx_main.Controls.Add(this.cbx_vState);
            this.gbx_main.Controls.Add(this.lbl_aState);
            this.gbx_main.Controls.Add(this.cbx_aState);
            this.gbx_main.Controls.Add(this.cbx_patName);
            this.gbx_main.Controls.Add(this.lbl_appDate);
            this.gbx_main.Controls.Add(this.dgv_app);
            this.gbx_main.Controls.Add(this.mc_appDate);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.dtp_appTime);
            this.gbx_main.Controls.Add(this.lbl_appTime);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(1268, 713);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.Location = new System.Drawing.Point(996, 23);
            this.txt_patId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(144, 24);
            this.txt_patId.TabIndex = 0;
            this.txt_patId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_patId_KeyPress);
            this.txt_patId.Leave += new System.EventHandler(this.txt_patId_Leave);
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(1141, 27);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(92, 17);
            this.lbl_patId.TabIndex = 42;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // gbx_search
            // 
            this.gbx_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_search.Controls.Add(this.ckx_allPatientApp);
            this.gbx_search.Controls.Add(this.lbl_patNameSearch);
            this.gbx_search.Controls.Add(this.txt_patNameSearch);
            this.gbx_search.Controls.Add(this.ckx_All_vStateSearch);
            this.gbx_search.Controls.Add(this.ckx_All_aStateSearch);
            this.gbx_search.Controls.Add(this.ckxl_vStateSearch);
            this.gbx_search.Controls.Add(this.ckxl_aStateSearch);
            this.gbx_search.Controls.Add(this.ckx_pmSearch);
            this.gbx_search.Controls.Add(this.ckx_amSearch);
            this.gbx_search.Controls.Add(this.ckx_currentMonth);
            this.gbx_search.Location = new System.Drawing.Point(9, 491);
            this.gbx_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_search.Name = "gbx_search";
            this.gbx_search.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_search.Size = new System.Drawing.Size(846, 169);
            this.gbx_search.TabIndex = 40;
            this.gbx_search.TabStop = false;
            this.gbx_search.Text = "فلترة ";
            // 
            // ckx_allPatientApp
            // 
            this.ckx_allPatientApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_allPatientApp.AutoSize = true;
            this.ckx_allPatientApp.Location = new System.Drawing.Point(553, 73);
            this.ckx_allPatientApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_allPatientApp.Name = "ckx_allPatientApp";
            this.ckx_allPatientApp.Size = new System.Drawing.Size(179, 21);
            this.ckx_allPatientApp.TabIndex = 178;
            this.ckx_allPatientApp.Text = "عرض كل المواعيد للمريض";
            this.ckx_allPatientApp.UseVisualStyleBackColor = true;
            this.ckx_allPatientApp.CheckedChanged += new System.EventHandler(this.ckx_allPatientApp_CheckedChanged);
            // 
            // lbl_patNameSearch
            // 
            this.lbl_patNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patNameSearch.AutoSize = true;
            this.lbl_patNameSearch.Location = new System.Drawing.Point(731, 22);
            this.lbl_patNameSearch.Name = "lbl_patNameSearch";
            this.lbl_patNameSearch.Size = new System.Drawing.Size(86, 17);
            this.lbl_patNameSearch.TabIndex = 177;
            this.lbl_patNameSearch.Text = "اسم المريض:";
            // 
            // txt_patNameSearch
            // 
            this.txt_patNameSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patNameSearch.Location = new System.Drawing.Point(517, 17);
            this.txt_patNameSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patNameSearch.Name = "txt_patNameSearch";
            this.txt_patNameSearch.Size = new System.Drawing.Size(214, 24);
            this.txt_patNameSearch.TabIndex = 10;
            this.txt_patNameSearch.TextChanged += new System.EventHandler(this.txt_patNameSearch_TextChanged);
            // 
            // ckx_All_vStateSearch
            // 
            this.ckx_All_vStateSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_All_vStateSearch.AutoSize = true;
            this.ckx_All_vStateSearch.Location = new System.Drawing.Point(81, 20);
            this.ckx_All_vStateSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_All_vStateSearch.Name = "ckx_All_vStateSearch";
            this.ckx_All_vStateSearch.Size = new System.Drawing.Size(105, 21);
            this.ckx_All_vStateSearch.TabIndex = 16;
            this.ckx_All_vStateSearch.Text = "حالات الزيارة:";
            this.ckx_All_vStateSearch.UseVisualStyleBackColor = true;
            this.ckx_All_vStateSearch.CheckedChanged += new System.EventHandler(this.ckx_All_vStateSearch_CheckedChanged);
            // 
            // ckx_All_aStateSearch
            // 
            this.ckx_All_aStateSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_All_aStateSearch.AutoSize = true;
            this.ckx_All_aStateSearch.Location = new System.Drawing.Point(314, 20);
            this.ckx_All_aStateSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_All_aStateSearch.Name = "ckx_All_aStateSearch";
            this.ckx_All_aStateSearch.Size = new System.Drawing.Size(110, 21);
            this.ckx_All_aStateSearch.TabIndex = 14;
            this.ckx_All_aStateSearch.Text = "حالات الموعد:";
            this.ckx_All_aStateSearch.UseVisualStyleBackColor = true;
            this.ckx_All_aStateSearch.CheckedChanged += new System.EventHandler(this.ckx_All_aStateSearch_CheckedChanged);
            // 
            // ckxl_vStateSearch
            // 
            this.ckxl_vStateSearch.CheckOnClick = true;
            this.ckxl_vStateSearch.FormattingEnabled = true;
            this.ckxl_vStateSearch.Location = new System.Drawing.Point(22, 48);
            this.ckxl_vStateSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckxl_vStateSearch.Name = "ckxl_vStateSearch";
            this.ckxl_vStateSearch.Size = new System.Drawing.Size(139, 80);
            this.ckxl_vStateSearch.TabIndex = 17;
            this.ckxl_vStateSearch.SelectedValueChanged += new System.EventHandler(this.ckxl_vStateSearch_SelectedValueChanged);
            // 
            // ckxl_aStateSearch
            // 
            this.ckxl_aStateSearch.CheckOnClick = true;
            this.ckxl_aStateSearch.FormattingEnabled = true;
            this.ckxl_aStateSearch.Location = new System.Drawing.Point(260, 48);
            this.ckxl_aStateSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckxl_aStateSearch.Name = "ckxl_aStateSearch";
            this.ckxl_aStateSearch.Size = new System.Drawing.Size(139, 80);
            this.ckxl_aStateSearch.TabIndex = 15;
            this.ckxl_aStateSearch.SelectedValueChanged += new System.EventHandler(this.ckxl_aStateSearch_SelectedValueChanged);
            // 
            // ckx_pmSearch
            // 
            this.ckx_pmSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pmSearch.AutoSize = true;
            this.ckx_pmSearch.Location = new System.Drawing.Point(527, 98);
            this.ckx_pmSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_pmSearch.Name = "ckx_pmSearch";
            this.ckx_pmSearch.Size = new System.Drawing.Size(101, 21);
            this.ckx_pmSearch.TabIndex = 13;
            this.ckx_pmSearch.Text = "فترة مسائية";
            this.ckx_pmSearch.UseVisualStyleBackColor = true;
            this.ckx_pmSearch.CheckedChanged += new System.EventHandler(this.ckx_pmSearch_CheckedChanged);
            // 
            // ckx_amSearch
            // 
            this.ckx_amSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_amSearch.AutoSize = true;
            this.ckx_amSearch.Location = new System.Drawing.Point(632, 97);
            this.ckx_amSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_amSearch.Name = "ckx_amSearch";
            this.ckx_amSearch.Size = new System.Drawing.Size(100, 21);
            this.ckx_amSearch.TabIndex = 12;
            this.ckx_amSearch.Text = "فترة صباحية";
            this.ckx_amSearch.UseVisualStyleBackColor = true;
            this.ckx_amSearch.CheckedChanged += new System.EventHandler(this.ckx_amSearch_CheckedChanged);
            // 
            // ckx_currentMonth
            // 
            this.ckx_currentMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_currentMonth.AutoSize = true;
            this.ckx_currentMonth.Location = new System.Drawing.Point(548, 48);
            this.ckx_currentMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_currentMonth.Name = "ckx_currentMonth";
            this.ckx_currentMonth.Size = new System.Drawing.Size(184, 21);
            this.ckx_currentMonth.TabIndex = 11;
            this.ckx_currentMonth.Text = "عرض مواعيد الشهر الحالي";
            this.ckx_currentMonth.UseVisualStyleBackColor = true;
            this.ckx_currentMonth.CheckedChanged += new System.EventHandler(this.ckx_currentMonth_CheckedChanged);
            // 
            // ckx_pm
            // 
            this.ckx_pm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pm.AutoSize = true;
            this.ckx_pm.Enabled = false;
            this.ckx_pm.Location = new System.Drawing.Point(864, 299);
            this.ckx_pm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_pm.Name = "ckx_pm";
            this.ckx_pm.Size = new System.Drawing.Size(101, 21);
            this.ckx_pm.TabIndex = 5;
            this.ckx_pm.Text = "فترة مسائية";
            this.ckx_pm.UseVisualStyleBackColor = true;
            this.ckx_pm.CheckedChanged += new System.EventHandler(this.ckx_pm_CheckedChanged);
            // 
            // ckx_am
            // 
            this.ckx_am.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_am.AutoSize = true;
            this.ckx_am.Checked = true;
            this.ckx_am.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckx_am.Enabled = false;
            this.ckx_am.Location = new System.Drawing.Point(959, 299);
            this.ckx_am.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckx_am.Name = "ckx_am";
            this.ckx_am.Size = new System.Drawing.Size(100, 21);
            this.ckx_am.TabIndex = 4;
            this.ckx_am.Text = "فترة صباحية";
            this.ckx_am.UseVisualStyleBackColor = true;
            this.ckx_am.CheckedChanged += new System.EventHandler(this.ckx_am_CheckedChanged);
            // 
            // lbl_info
            // 
            this.lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info.AutoSize = true;
            this.lbl_info.Location = new System.Drawing.Point(1141, 420);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(64, 17);
            this.lbl_info.TabIndex = 36;
            this.lbl_info.Text = "ملاحظات:";
            // 
            // txt_aInfo
            // 
            this.txt_aInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_aInfo.Location = new System.Drawing.Point(876, 391);
            this.txt_aInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_aInfo.Multiline = true;
            this.txt_aInfo.Name = "txt_aInfo";
            this.txt_aInfo.Size = new System.Drawing.Size(264, 70);
            this.txt_aInfo.TabIndex = 8;
            // 
            // lbl_vState
            // 
            this.lbl_vState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_vState.AutoSize = true;
            this.lbl_vState.Location = new System.Drawing.Point(1141, 364);
            this.lbl_vState.Name = "lbl_vState";
            this.lbl_vState.Size = new System.Drawing.Size(75, 17);
            this.lbl_vState.TabIndex = 34;
            this.lbl_vState.Text = "حالة الزيارة:";
            // 
            // cbx_vState
            // 
            this.cbx_vState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_vState.FormattingEnabled = true;
            this.cbx_vState.Location = new System.Drawing.Point(996, 359);
            this.cbx_vState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_vState.Name = "cbx_vState";
            this.cbx_vState.Size = new System.Drawing.Size(144, 24);
            this.cbx_vState.TabIndex = 7;
            this.cbx_vState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_aState_KeyPress);
            // 
            // lbl_aState
            // 
            this.lbl_aState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_aState.AutoSize = true;
            this.lbl_aState.Location = new System.Drawing.Point(1141, 332);
            this.lbl_aState.Name = "lbl_aState";
            this.lbl_aState.Size = new System.Drawing.Size(80, 17);
            this.lbl_aState.TabIndex = 32;
            this.lbl_aState.Text = "حالة الموعد:";
            // 
            // cbx_aState
            // 
            this.cbx_aState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_aState.FormattingEnabled = true;
            this.cbx_aState.Location = new System.Drawing.Point(996, 327);
            this.cbx_aState.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_aState.Name = "cbx_aState";
            this.cbx_aState.Size = new System.Drawing.Size(144, 24);
            this.cbx_aState.TabIndex = 6;
            this.cbx_aState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_aState_KeyPress);
            // 
            // cbx_patName
            // 
            this.cbx_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_patName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbx_patName.FormattingEnabled = true;
            this.cbx_patName.Location = new System.Drawing.Point(876, 57);
            this.cbx_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_patName.Name = "cbx_patName";
            this.cbx_patName.Size = new System.Drawing.Size(264, 25);
            this.cbx_patName.TabIndex = 1;
            this.cbx_patName.TextChanged += new System.EventHandler(this.cbx_patName_TextChanged);
            this.cbx_patName.Leave += new System.EventHandler(this.cbx_patName_Leave);
            // 
            // lbl_appDate
            // 
            this.lbl_appDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_appDate.AutoSize = true;
            this.lbl_appDate.Location = new System.Drawing.Point(1141, 90);
            this.lbl_appDate.Name = "lbl_appDate";
            this.lbl_appDate.Size = new System.Drawing.Size(82, 17);
            this.lbl_appDate.TabIndex = 29;
            this.lbl_appDate.Text = "تاريخ الموعد:";
            // 
            // dgv_app
            // 
            this.dgv_app.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_app.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_app.ContextMenuStrip = this.cms_appointMenu;
            this.dgv_app.Location = new System.Drawing.Point(7, 23);
            this.dgv_app.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_app.Name = "dgv_app";
            this.dgv_app.Size = new System.Drawing.Size(848, 461);
            this.dgv_app.TabIndex = 18;
            this.dgv_app.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_app_KeyDown);
            this.dgv_app.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_app_MouseDown);
            // 
            // cms_appointMenu
            // 
            this.cms_appointMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_appointMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_appointMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.addPatientToolStripMenuItem,
            this.newVisitToolStripMenuItem,
            this.prevVisitToolStripMenuItem});
            this.cms_appointMenu.Name = "cms_accountsMenu";
            this.cms_appointMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_appointMenu.Size = new System.Drawing.Size(158, 98);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deleteToolStripMenuItem.Text = "حذف موعد";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // addPatientToolStripMenuItem
            // 
            this.addPatientToolStripMenuItem.Name = "addPatientToolStripMenuItem";
            this.addPatientToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.addPatientToolStripMenuItem.Text = "تسجيل مريض";
            this.addPatientToolStripMenuItem.Click += new System.EventHandler(this.addPatientToolStripMenuItem_Click);
            // 
            // newVisitToolStripMenuItem
            // 
            this.newVisitToolStripMenuItem.Name = "newVisitToolStripMenuItem";
            this.newVisitToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.newVisitToolStripMenuItem.Text = "زيارة جديدة";
            this.newVisitToolStripMenuItem.Click += new System.EventHandler(this.newVisitToolStripMenuItem_Click);
            // 
            // prevVisitToolStripMenuItem
            // 
            this.prevVisitToolStripMenuItem.Name = "prevVisitToolStripMenuItem";
            this.prevVisitToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.prevVisitToolStripMenuItem.Text = "زيارات سابقة";
            this.prevVisitToolStripMenuItem.Click += new System.EventHandler(this.prevVisitToolStripMenuItem_Click);
            // 
            // mc_appDate
            // 
            this.mc_appDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mc_appDate.Location = new System.Drawing.Point(876, 90);
            this.mc_appDate.Margin = new System.Windows.Forms.Padding(10, 11, 10, 11);
            this.mc_appDate.Name = "mc_appDate";
            this.mc_appDate.RightToLeftLayout = true;
            this.mc_appDate.TabIndex = 2;
            this.mc_appDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mc_appDate_DateChanged);
            this.mc_appDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mc_appDate_DateSelected);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1262, 29);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(126, 24);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
                        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 24);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(920, 491);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 10;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(1015, 491);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dtp_appTime
            // 
            this.dtp_appTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_appTime.CustomFormat = "mm:hh tt";
            this.dtp_appTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_appTime.Location = new System.Drawing.Point(1061, 297);
            this.dtp_appTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_appTime.Name = "dtp_appTime";
            this.dtp_appTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtp_appTime.RightToLeftLayout = true;
            this.dtp_appTime.ShowUpDown = true;
            this.dtp_appTime.Size = new System.Drawing.Size(79, 24);
            this.dtp_appTime.TabIndex = 3;
            this.dtp_appTime.ValueChanged += new System.EventHandler(this.dtp_appTime_ValueChanged);
            // 
            // lbl_appTime
            // 
            this.lbl_appTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_appTime.AutoSize = true;
            this.lbl_appTime.Location = new System.Drawing.Point(1141, 302);
            this.lbl_appTime.Name = "lbl_appTime";
            this.lbl_appTime.Size = new System.Drawing.Size(89, 17);
            this.lbl_appTime.TabIndex = 4;
            this.lbl_appTime.Text = "توقيت الموعد:";
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(1141, 60);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(97, 17);
            this.lbl_patName.TabIndex = 3;
            this.lbl_patName.Text = "اسم المريض:";
            // 
            // AppointmentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1274, 721);
            this.Controls.Add(this.gbx_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AppointmentFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المواعيد";
            this.Load += new System.EventHandler(this.AppointmentFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppointmentFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_search.ResumeLayout(false);
            this.gbx_search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_app)).EndInit();
            this.cms_appointMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.CheckBox ckx_pm;
        private System.Windows.Forms.CheckBox ckx_am;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.TextBox txt_aInfo;
        private System.Windows.Forms.Label lbl_vState;
        private System.Windows.Forms.ComboBox cbx_vState;
        private System.Windows.Forms.Label lbl_aState;
        private System.Windows.Forms.ComboBox cbx_aState;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.DateTimePicker dtp_appTime;
        private System.Windows.Forms.Label lbl_appTime;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.MonthCalendar mc_appDate;
        private System.Windows.Forms.DataGridView dgv_app;
        private System.Windows.Forms.Label lbl_appDate;
        private System.Windows.Forms.ComboBox cbx_patName;
        private int currentMouseClickRow = -1;
        private System.Windows.Forms.ContextMenuStrip cms_appointMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem addPatientToolStripMenuItem;
        private int aID_Forupdate = -1;
        private System.Windows.Forms.CheckBox ckx_currentMonth;
        private System.Windows.Forms.GroupBox gbx_search;
        private System.Windows.Forms.CheckBox ckx_pmSearch;
        private System.Windows.Forms.CheckBox ckx_amSearch;
        private System.Windows.Forms.CheckedListBox ckxl_vStateSearch;
        private System.Windows.Forms.CheckedListBox ckxl_aStateSearch;
        private System.Windows.Forms.CheckBox ckx_All_vStateSearch;
        private System.Windows.Forms.CheckBox ckx_All_aStateSearch;
        private System.Windows.Forms.Label lbl_patNameSearch;
        private System.Windows.Forms.TextBox txt_patNameSearch;
        private System.Windows.Forms.CheckBox ckx_allPatientApp;
        public System.Windows.Forms.ToolStripMenuItem newVisitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem prevVisitToolStripMenuItem;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Label lbl_patId;
    }
}
