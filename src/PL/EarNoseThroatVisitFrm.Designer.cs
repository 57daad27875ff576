namespace ClinicApp.PL
{
    partial class EarNoseThroatVisitFrm
    {
        /// <summary>
        /// المتغير الخاص بالمصمم.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تنظيف أي موارد مستخدمة.
        /// </summary>
        /// <param name="disposing">يكون true إذا كان يجب التخلص من الموارد المدارة؛ وإلا false.</param>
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
        /// طريقة الدعم لـ المصمم - لا تعدل
        /// محتويات هذه الطريقة باستخدام محرر التعليمات البرمجية.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EarNoseThroatVisitFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_valueText = new System.Windows.Forms.Label();
            this.lbl_visPayValue = new System.Windows.Forms.Label();
            this.btn_openAudioGraphFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAikoFrm = new System.Windows.Forms.Button();
            this.gbx_visitInfo = new System.Windows.Forms.GroupBox();
            this.txt_visNotes = new System.Windows.Forms.TextBox();
            this.autocompleteMenu1 = new AutocompleteMenuNS.AutocompleteMenu();
            this.lbl_visNotes = new System.Windows.Forms.Label();
            this.lbl_visTreatment = new System.Windows.Forms.Label();
            this.lbl_visDiagnosis = new System.Windows.Forms.Label();
            this.lbl_visStory = new System.Windows.Forms.Label();
            this.lbl_visOffers = new System.Windows.Forms.Label();
            this.txt_visTreatment = new System.Windows.Forms.TextBox();
            this.txt_visDiagnosis = new System.Windows.Forms.TextBox();
            this.txt_visStory = new System.Windows.Forms.TextBox();
            this.txt_visOffers = new System.Windows.Forms.TextBox();
            this.dtp_visDate = new System.Windows.Forms.DateTimePicker();
            this.txt_visId = new System.Windows.Forms.TextBox();
            this.lbl_visId = new System.Windows.Forms.Label();
            this.lbl_visDate = new System.Windows.Forms.Label();
            this.gbx_patientInfo = new System.Windows.Forms.GroupBox();
            this.lbl_patoldDis = new System.Windows.Forms.Label();
            this.txt_patoldDis = new System.Windows.Forms.TextBox();
            this.lbl_patfamilyDis = new System.Windows.Forms.Label();
            this.txt_patfamilyDis = new System.Windows.Forms.TextBox();
            this.ckx_pat_isSomke = new System.Windows.Forms.CheckBox();
            this.ckx_pat_preSmoke = new System.Windows.Forms.CheckBox();
            this.lbl_patBlood = new System.Windows.Forms.Label();
            this.cbx_pat_blood = new System.Windows.Forms.ComboBox();
            this.lbl_patPreSurgery = new System.Windows.Forms.Label();
            this.txt_patPreSurgery = new System.Windows.Forms.TextBox();
            this.lbl_patSensitive = new System.Windows.Forms.Label();
            this.txt_patSensitive = new System.Windows.Forms.TextBox();
            this.lbl_patPreStatus = new System.Windows.Forms.Label();
            this.txt_patPreStatus = new System.Windows.Forms.TextBox();
            this.btn_visitDetailsRepot = new System.Windows.Forms.Button();
            this.btn_openVisitPaymentfrm = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_perPrint = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_openVisitEndoscopyFrm = new System.Windows.Forms.Button();
            this.btn_btn_openVisitPersFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAnalysisFrm = new System.Windows.Forms.Button();
            this.btn_openVisitReviewFrm = new System.Windows.Forms.Button();
            this.btn_Surgery = new System.Windows.Forms.Button();
            this.btn_showTab_analysisRequist = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            this.gbx_main.SuspendLayout();
            this.gbx_visitInfo.SuspendLayout();
            this.gbx_patientInfo.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_valueText);
            this.gbx_main.Controls.Add(this.lbl_visPayValue);
            this.gbx_main.Controls.Add(this.btn_openAudioGraphFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitAikoFrm);
            this.gbx_main.Controls.Add(this.gbx_visitInfo);
            this.gbx_main.Controls.Add(this.gbx_patientInfo);
            this.gbx_main.Controls.Add(this.btn_visitDetailsRepot);
            this.gbx_main.Controls.Add(this.btn_openVisitPaymentfrm);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_perPrint);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.btn_openVisitEndoscopyFrm);
            this.gbx_main.Controls.Add(this.btn_btn_openVisitPersFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitAnalysisFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitReviewFrm);
            this.gbx_main.Controls.Add(this.btn_Surgery);
            this.gbx_main.Controls.Add(this.btn_showTab_analysisRequist);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(4, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(4);
            this.gbx_main.Size = new System.Drawing.Size(1172, 628);
            this.gbx_main.TabIndex = 2;
            this.gbx_main.TabStop = false;
            // 
            // lbl_valueText
            // 
            this.lbl_valueText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_valueText.AutoSize = true;
            this.lbl_valueText.Location = new System.Drawing.Point(321, 30);
            this.lbl_valueText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_valueText.Name = "lbl_valueText";
            this.lbl_valueText.Size = new System.Drawing.Size(75, 17);
            this.lbl_valueText.TabIndex = 188;
            this.lbl_valueText.Text = "حساب الزيارة:";
            // 
            // lbl_visPayValue
            // 
            this.lbl_visPayValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visPayValue.AutoSize = true;
            this.lbl_visPayValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visPayValue.Location = new System.Drawing.Point(263, 31);
            this.lbl_visPayValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visPayValue.Name = "lbl_visPayValue";
            this.lbl_visPayValue.Size = new System.Drawing.Size(0, 17);
            this.lbl_visPayValue.TabIndex = 189;
            // 
            // btn_openAudioGraphFrm
            // 
            this.btn_openAudioGraphFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openAudioGraphFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openAudioGraphFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openAudioGraphFrm.FlatAppearance.BorderSize = 0;
            this.btn_openAudioGraphFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openAudioGraphFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openAudioGraphFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openAudioGraphFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openAudioGraphFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openAudioGraphFrm.Location = new System.Drawing.Point(593, 490);
            this.btn_openAudioGraphFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openAudioGraphFrm.Name = "btn_openAudioGraphFrm";
            this.btn_openAudioGraphFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openAudioGraphFrm.Size = new System.Drawing.Size(127, 38);
            this.btn_openAudioGraphFrm.TabIndex = 6;
            this.btn_openAudioGraphFrm.Text = "تخطيط السمع";
            this.btn_openAudioGraphFrm.UseVisualStyleBackColor = false;
            this.btn_openAudioGraphFrm.Click += new System.EventHandler(this.btn_openAudioGraphFrm_Click);
            // 
            // btn_openVisitAikoFrm
            // 
            this.btn_openVisitAikoFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openVisitAikoFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openVisitAikoFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitAikoFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitAikoFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitAikoFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitAikoFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openVisitAikoFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openVisitAikoFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openVisitAikoFrm.Location = new System.Drawing.Point(865, 490);
            this.btn_openVisitAikoFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openVisitAikoFrm.Name = "btn_openVisitAikoFrm";
            this.btn_openVisitAikoFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openVisitAikoFrm.Size = new System.Drawing.Size(136, 38);
            this.btn_openVisitAikoFrm.TabIndex = 4;
            this.btn_openVisitAikoFrm.Text = "صور شعاعية";
            this.btn_openVisitAikoFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAikoFrm.Click += new System.EventHandler(this.btn_openVisitAikoFrm_Click);
            // 
            // gbx_visitInfo
            // 
            this.gbx_visitInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_visitInfo.BackColor = System.Drawing.Color.White;
            this.gbx_visitInfo.Controls.Add(this.txt_visNotes);
            this.gbx_visitInfo.Controls.Add(this.lbl_visNotes);
            this.gbx_visitInfo.Controls.Add(this.lbl_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.lbl_visStory);
            this.gbx_visitInfo.Controls.Add(this.lbl_visOffers);
            this.gbx_visitInfo.Controls.Add(this.txt_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.txt_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.txt_visStory);
            this.gbx_visitInfo.Controls.Add(this.txt_visOffers);
            this.gbx_visitInfo.Controls.Add(this.dtp_visDate);
            this.gbx_visitInfo.Controls.Add(this.txt_visId);
            this.gbx_visitInfo.Controls.Add(this.lbl_visId);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDate);
            this.gbx_visitInfo.Location = new System.Drawing.Point(615, 57);
            this.gbx_visitInfo.Margin = new System.Windows.Forms.Padding(4);
            this.gbx_visitInfo.Name = "gbx_visitInfo";
            this.gbx_visitInfo.Padding = new System.Windows.Forms.Padding(4);
            this.gbx_visitInfo.Size = new System.Drawing.Size(535, 351);
            this.gbx_visitInfo.TabIndex = 1;
            this.gbx_visitInfo.TabStop = false;
            // 
            // txt_visNotes
            // 
            this.txt_visNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visNotes, this.autocompleteMenu1);
            this.txt_visNotes.Location = new System.Drawing.Point(53, 273);
            this.txt_visNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visNotes.Multiline = true;
            this.txt_visNotes.Name = "txt_visNotes";
            this.txt_visNotes.Size = new System.Drawing.Size(365, 43);
            this.txt_visNotes.TabIndex = 16;
            // 
            // lbl_visNotes
            // 
            this.lbl_visNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visNotes.AutoSize = true;
            this.lbl_visNotes.Location = new System.Drawing.Point(420, 288);
            this.lbl_visNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visNotes.Name = "lbl_visNotes";
            this.lbl_visNotes.Size = new System.Drawing.Size(80, 17);
            this.lbl_visNotes.TabIndex = 32;
            this.lbl_visNotes.Text = "معلومات أخرى:";
            // 
            // lbl_visTreatment
            // 
            this.lbl_visTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visTreatment.AutoSize = true;
            this.lbl_visTreatment.Location = new System.Drawing.Point(420, 236);
            this.lbl_visTreatment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visTreatment.Name = "lbl_visTreatment";
            this.lbl_visTreatment.Size = new System.Drawing.Size(39, 17);
            this.lbl_visTreatment.TabIndex = 31;
            this.lbl_visTreatment.Text = "العلاج:";
            // 
            // lbl_visDiagnosis
            // 
            this.lbl_visDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visDiagnosis.AutoSize = true;
            this.lbl_visDiagnosis.Location = new System.Drawing.Point(420, 185);
            this.lbl_visDiagnosis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visDiagnosis.Name = "lbl_visDiagnosis";
            this.lbl_visDiagnosis.Size = new System.Drawing.Size(55, 17);
            this.lbl_visDiagnosis.TabIndex = 30;
            this.lbl_visDiagnosis.Text = "التشخيص:";
            // 
            // lbl_visStory
            // 
            this.lbl_visStory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visStory.AutoSize = true;
            this.lbl_visStory.Location = new System.Drawing.Point(420, 133);
            this.lbl_visStory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visStory.Name = "lbl_visStory";
            this.lbl_visStory.Size = new System.Drawing.Size(39, 17);
            this.lbl_visStory.TabIndex = 27;
            this.lbl_visStory.Text = "القصة:";
            // 
            // lbl_visOffers
            // 
            this.lbl_visOffers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visOffers.AutoSize = true;
            this.lbl_visOffers.Location = new System.Drawing.Point(420, 81);
            this.lbl_visOffers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visOffers.Name = "lbl_visOffers";
            this.lbl_visOffers.Size = new System.Drawing.Size(56, 17);
            this.lbl_visOffers.TabIndex = 26;
            this.lbl_visOffers.Text = "الأعراض:";
            // 
            // txt_visTreatment
            // 
            this.txt_visTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visTreatment, this.autocompleteMenu1);
            this.txt_visTreatment.Location = new System.Drawing.Point(53, 222);
            this.txt_visTreatment.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visTreatment.Multiline = true;
            this.txt_visTreatment.Name = "txt_visTreatment";
            this.txt_visTreatment.Size = new System.Drawing.Size(365, 43);
            this.txt_visTreatment.TabIndex = 15;
            this.txt_visTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            this.txt_visTreatment.Tag = "3";
            // 
            // txt_visDiagnosis
            // 
            this.txt_visDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visDiagnosis, this.autocompleteMenu1);
            this.txt_visDiagnosis.Location = new System.Drawing.Point(53, 170);
            this.txt_visDiagnosis.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visDiagnosis.Multiline = true;
            this.txt_visDiagnosis.Name = "txt_visDiagnosis";
            this.txt_visDiagnosis.Size = new System.Drawing.Size(365, 43);
            this.txt_visDiagnosis.TabIndex = 14;
            this.txt_visDiagnosis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            this.txt_visDiagnosis.Tag = "2";
            // 
            // txt_visStory
            // 
            this.txt_visStory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visStory, this.autocompleteMenu1);
            this.txt_visStory.Location = new System.Drawing.Point(53, 118);
            this.txt_visStory.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visStory.Multiline = true;
            this.txt_visStory.Name = "txt_visStory";
            this.txt_visStory.Size = new System.Drawing.Size(365, 43);
            this.txt_visStory.TabIndex = 13;
            this.txt_visStory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            this.txt_visStory.Tag = "1";
            // 
            // txt_visOffers
            // 
            this.txt_visOffers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visOffers, this.autocompleteMenu1);
            this.txt_visOffers.Location = new System.Drawing.Point(53, 66);
            this.txt_visOffers.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visOffers.Multiline = true;
            this.txt_visOffers.Name = "txt_visOffers";
            this.txt_visOffers.Size = new System.Drawing.Size(365, 43);
            this.txt_visOffers.TabIndex = 12;
            this.txt_visOffers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            this.txt_visOffers.Tag = "0";
            // 
            // dtp_visDate
            // 
            this.dtp_visDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_visDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_visDate.Location = new System.Drawing.Point(53, 31);
            this.dtp_visDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtp_visDate.Name = "dtp_visDate";
            this.dtp_visDate.Size = new System.Drawing.Size(139, 22);
            this.dtp_visDate.TabIndex = 11;
            // 
            // txt_visId
            // 
            this.txt_visId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visId, null);
            this.txt_visId.Enabled = false;
            this.txt_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_visId.Location = new System.Drawing.Point(328, 31);
            this.txt_visId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_visId.Name = "txt_visId";
            this.txt_visId.Size = new System.Drawing.Size(91, 24);
            this.txt_visId.TabIndex = 10;
            this.txt_visId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_visId
            // 
            this.lbl_visId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visId.AutoSize = true;
            this.lbl_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visId.Location = new System.Drawing.Point(420, 36);
            this.lbl_visId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visId.Name = "lbl_visId";
            this.lbl_visId.Size = new System.Drawing.Size(81, 17);
            this.lbl_visId.TabIndex = 1;
            this.lbl_visId.Text = "رقم الزيارة:";
            // 
            // lbl_visDate
            // 
            this.lbl_visDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visDate.AutoSize = true;
            this.lbl_visDate.Location = new System.Drawing.Point(193, 36);
            this.lbl_visDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_visDate.Name = "lbl_visDate";
            this.lbl_visDate.Size = new System.Drawing.Size(42, 17);
            this.lbl_visDate.TabIndex = 4;
            this.lbl_visDate.Text = "التاريخ:";
            // 
            // gbx_patientInfo
            // 
            this.gbx_patientInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_patientInfo.BackColor = System.Drawing.Color.White;
            this.gbx_patientInfo.Controls.Add(this.lbl_patoldDis);
            this.gbx_patientInfo.Controls.Add(this.txt_patoldDis);
            this.gbx_patientInfo.Controls.Add(this.lbl_patfamilyDis);
            this.gbx_patientInfo.Controls.Add(this.txt_patfamilyDis);
            this.gbx_patientInfo.Controls.Add(this.ckx_pat_isSomke);
            this.gbx_patientInfo.Controls.Add(this.ckx_pat_preSmoke);
            this.gbx_patientInfo.Controls.Add(this.lbl_patBlood);
            this.gbx_patientInfo.Controls.Add(this.cbx_pat_blood);
            this.gbx_patientInfo.Controls.Add(this.lbl_patPreSurgery);
            this.gbx_patientInfo.Controls.Add(this.txt_patPreSurgery);
            this.gbx_patientInfo.Controls.Add(this.lbl_patSensitive);
            this.gbx_patientInfo.Controls.Add(this.txt_patSensitive);
            this.gbx_patientInfo.Controls.Add(this.lbl_patPreStatus);
            this.gbx_patientInfo.Controls.Add(this.txt_patPreStatus);
            this.gbx_patientInfo.Location = new System.Drawing.Point(21, 57);
            this.gbx_patientInfo.Margin = new System.Windows.Forms.Padding(4);
            this.gbx_patientInfo.Name = "gbx_patientInfo";
            this.gbx_patientInfo.Padding = new System.Windows.Forms.Padding(4);
            this.gbx_patientInfo.Size = new System.Drawing.Size(563, 351);
            this.gbx_patientInfo.TabIndex = 2;
            this.gbx_patientInfo.TabStop = false;
            this.gbx_patientInfo.Text = "معلومات المريض";
            // 
            // lbl_patoldDis
            // 
            this.lbl_patoldDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patoldDis.AutoSize = true;
            this.lbl_patoldDis.Location = new System.Drawing.Point(379, 133);
            this.lbl_patoldDis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patoldDis.Name = "lbl_patoldDis";
            this.lbl_patoldDis.Size = new System.Drawing.Size(74, 17);
            this.lbl_patoldDis.TabIndex = 179;
            this.lbl_patoldDis.Text = "أمراض مزمنة:";
            // 
            // txt_patoldDis
            // 
            this.txt_patoldDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patoldDis, this.autocompleteMenu1);
            this.txt_patoldDis.Location = new System.Drawing.Point(12, 118);
            this.txt_patoldDis.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patoldDis.Multiline = true;
            this.txt_patoldDis.Name = "txt_patoldDis";
            this.txt_patoldDis.Size = new System.Drawing.Size(365, 43);
            this.txt_patoldDis.TabIndex = 6;
            this.txt_patoldDis.Tag = "5";
            // 
            // lbl_patfamilyDis
            // 
            this.lbl_patfamilyDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patfamilyDis.AutoSize = true;
            this.lbl_patfamilyDis.Location = new System.Drawing.Point(379, 185);
            this.lbl_patfamilyDis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patfamilyDis.Name = "lbl_patfamilyDis";
            this.lbl_patfamilyDis.Size = new System.Drawing.Size(76, 17);
            this.lbl_patfamilyDis.TabIndex = 177;
            this.lbl_patfamilyDis.Text = "أمراض وراثية:";
            // 
            // txt_patfamilyDis
            // 
            this.txt_patfamilyDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patfamilyDis, this.autocompleteMenu1);
            this.txt_patfamilyDis.Location = new System.Drawing.Point(12, 170);
            this.txt_patfamilyDis.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patfamilyDis.Multiline = true;
            this.txt_patfamilyDis.Name = "txt_patfamilyDis";
            this.txt_patfamilyDis.Size = new System.Drawing.Size(365, 43);
            this.txt_patfamilyDis.TabIndex = 7;
            this.txt_patfamilyDis.Tag = "6";
            // 
            // ckx_pat_isSomke
            // 
            this.ckx_pat_isSomke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pat_isSomke.AutoSize = true;
            this.ckx_pat_isSomke.Location = new System.Drawing.Point(27, 33);
            this.ckx_pat_isSomke.Margin = new System.Windows.Forms.Padding(4);
            this.ckx_pat_isSomke.Name = "ckx_pat_isSomke";
            this.ckx_pat_isSomke.Size = new System.Drawing.Size(55, 21);
            this.ckx_pat_isSomke.TabIndex = 4;
            this.ckx_pat_isSomke.Text = "مدخن";
            this.ckx_pat_isSomke.UseVisualStyleBackColor = true;
            // 
            // ckx_pat_preSmoke
            // 
            this.ckx_pat_preSmoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pat_preSmoke.AutoSize = true;
            this.ckx_pat_preSmoke.Location = new System.Drawing.Point(124, 33);
            this.ckx_pat_preSmoke.Margin = new System.Windows.Forms.Padding(4);
            this.ckx_pat_preSmoke.Name = "ckx_pat_preSmoke";
            this.ckx_pat_preSmoke.Size = new System.Drawing.Size(81, 21);
            this.ckx_pat_preSmoke.TabIndex = 3;
            this.ckx_pat_preSmoke.Text = "مدخن سابق";
            this.ckx_pat_preSmoke.UseVisualStyleBackColor = true;
            // 
            // lbl_patBlood
            // 
            this.lbl_patBlood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patBlood.AutoSize = true;
            this.lbl_patBlood.Location = new System.Drawing.Point(379, 36);
            this.lbl_patBlood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patBlood.Name = "lbl_patBlood";
            this.lbl_patBlood.Size = new System.Drawing.Size(55, 17);
            this.lbl_patBlood.TabIndex = 173;
            this.lbl_patBlood.Text = "زمرة الدم:";
            // 
            // cbx_pat_blood
            // 
            this.cbx_pat_blood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_pat_blood.FormattingEnabled = true;
            this.cbx_pat_blood.Items.AddRange(new object[] {
            "+A",
            "-A",
            "+B",
            "-B",
            "+O",
            "-O",
            "+AB",
            "-AB"});
            this.cbx_pat_blood.Location = new System.Drawing.Point(268, 31);
            this.cbx_pat_blood.Margin = new System.Windows.Forms.Padding(4);
            this.cbx_pat_blood.Name = "cbx_pat_blood";
            this.cbx_pat_blood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbx_pat_blood.Size = new System.Drawing.Size(109, 24);
            this.cbx_pat_blood.TabIndex = 2;
            this.cbx_pat_blood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EarNoseThroatVisitFrm_KeyDown);
            this.cbx_pat_blood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_pat_blood_KeyPress);
            // 
            // lbl_patPreSurgery
            // 
            this.lbl_patPreSurgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patPreSurgery.AutoSize = true;
            this.lbl_patPreSurgery.Location = new System.Drawing.Point(379, 288);
            this.lbl_patPreSurgery.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patPreSurgery.Name = "lbl_patPreSurgery";
            this.lbl_patPreSurgery.Size = new System.Drawing.Size(90, 17);
            this.lbl_patPreSurgery.TabIndex = 171;
            this.lbl_patPreSurgery.Text = "السوابق الجراحية:";
            // 
            // txt_patPreSurgery
            // 
            this.txt_patPreSurgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patPreSurgery, this.autocompleteMenu1);
            this.txt_patPreSurgery.Location = new System.Drawing.Point(12, 273);
            this.txt_patPreSurgery.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patPreSurgery.Multiline = true;
            this.txt_patPreSurgery.Name = "txt_patPreSurgery";
            this.txt_patPreSurgery.Size = new System.Drawing.Size(365, 43);
            this.txt_patPreSurgery.TabIndex = 9;
            this.txt_patPreSurgery.Tag = "8";
            // 
            // lbl_patSensitive
            // 
            this.lbl_patSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patSensitive.AutoSize = true;
            this.lbl_patSensitive.Location = new System.Drawing.Point(379, 81);
            this.lbl_patSensitive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patSensitive.Name = "lbl_patSensitive";
            this.lbl_patSensitive.Size = new System.Drawing.Size(81, 17);
            this.lbl_patSensitive.TabIndex = 169;
            this.lbl_patSensitive.Text = "حساسية الأدوية:";
            // 
            // txt_patSensitive
            // 
            this.txt_patSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patSensitive, this.autocompleteMenu1);
            this.txt_patSensitive.Location = new System.Drawing.Point(12, 66);
            this.txt_patSensitive.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patSensitive.Multiline = true;
            this.txt_patSensitive.Name = "txt_patSensitive";
            this.txt_patSensitive.Size = new System.Drawing.Size(365, 43);
            this.txt_patSensitive.TabIndex = 5;
            this.txt_patSensitive.Tag = "4";
            // 
            // lbl_patPreStatus
            // 
            this.lbl_patPreStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patPreStatus.AutoSize = true;
            this.lbl_patPreStatus.Location = new System.Drawing.Point(379, 236);
            this.lbl_patPreStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patPreStatus.Name = "lbl_patPreStatus";
            this.lbl_patPreStatus.Size = new System.Drawing.Size(88, 17);
            this.lbl_patPreStatus.TabIndex = 168;
            this.lbl_patPreStatus.Text = "السوابق المرضية:";
            // 
            // txt_patPreStatus
            // 
            this.txt_patPreStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patPreStatus, this.autocompleteMenu1);
            this.txt_patPreStatus.Location = new System.Drawing.Point(12, 222);
            this.txt_patPreStatus.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patPreStatus.Multiline = true;
            this.txt_patPreStatus.Name = "txt_patPreStatus";
            this.txt_patPreStatus.Size = new System.Drawing.Size(365, 43);
            this.txt_patPreStatus.TabIndex = 8;
            this.txt_patPreStatus.Tag = "7";
            // 
            // btn_visitDetailsRepot
            // 
            this.btn_visitDetailsRepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_visitDetailsRepot.BackColor = System.Drawing.Color.White;
            this.btn_visitDetailsRepot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_visitDetailsRepot.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_visitDetailsRepot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_visitDetailsRepot.Location = new System.Drawing.Point(901, 535);
            this.btn_visitDetailsRepot.Margin = new System.Windows.Forms.Padding(4);
            this.btn_visitDetailsRepot.Name = "btn_visitDetailsRepot";
            this.btn_visitDetailsRepot.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_visitDetailsRepot.Size = new System.Drawing.Size(248, 54);
            this.btn_visitDetailsRepot.TabIndex = 12;
            this.btn_visitDetailsRepot.Text = "طباعة تقرير تفاصيل الزيارة";
            this.btn_visitDetailsRepot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_visitDetailsRepot.UseVisualStyleBackColor = false;
            this.btn_visitDetailsRepot.Click += new System.EventHandler(this.btn_visitDetailsRepot_Click);
            // 
            // btn_openVisitPaymentfrm
            // 
            this.btn_openVisitPaymentfrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openVisitPaymentfrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openVisitPaymentfrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitPaymentfrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitPaymentfrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitPaymentfrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitPaymentfrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openVisitPaymentfrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openVisitPaymentfrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openVisitPaymentfrm.Location = new System.Drawing.Point(21, 18);
            this.btn_openVisitPaymentfrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openVisitPaymentfrm.Name = "btn_openVisitPaymentfrm";
            this.btn_openVisitPaymentfrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openVisitPaymentfrm.Size = new System.Drawing.Size(151, 38);
            this.btn_openVisitPaymentfrm.TabIndex = 11;
            this.btn_openVisitPaymentfrm.Text = "حساب الزيارة";
            this.btn_openVisitPaymentfrm.UseVisualStyleBackColor = false;
            this.btn_openVisitPaymentfrm.Click += new System.EventHandler(this.btn_openVisitPaymentfrm_Click);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(137, 535);
            this.btn_export.Margin = new System.Windows.Forms.Padding(4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_export.Size = new System.Drawing.Size(115, 54);
            this.btn_export.TabIndex = 16;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(21, 535);
            this.btn_close.Margin = new System.Windows.Forms.Padding(4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_close.Size = new System.Drawing.Size(105, 54);
            this.btn_close.TabIndex = 17;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_perPrint
            // 
            this.btn_perPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_perPrint.BackColor = System.Drawing.Color.White;
            this.btn_perPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_perPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_perPrint.Location = new System.Drawing.Point(260, 535);
            this.btn_perPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btn_perPrint.Name = "btn_perPrint";
            this.btn_perPrint.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_perPrint.Size = new System.Drawing.Size(152, 54);
            this.btn_perPrint.TabIndex = 15;
            this.btn_perPrint.Text = "طباعة تقرير";
            this.btn_perPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_perPrint.UseVisualStyleBackColor = false;
            this.btn_perPrint.Click += new System.EventHandler(this.btn_perPrint_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(420, 535);
            this.btn_new.Margin = new System.Windows.Forms.Padding(4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_new.Size = new System.Drawing.Size(144, 54);
            this.btn_new.TabIndex = 14;
            this.btn_new.Text = "زيارة جديدة";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(572, 535);
            this.btn_save.Margin = new System.Windows.Forms.Padding(4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_save.Size = new System.Drawing.Size(108, 54);
            this.btn_save.TabIndex = 13;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_openVisitEndoscopyFrm
            // 
            this.btn_openVisitEndoscopyFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openVisitEndoscopyFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openVisitEndoscopyFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitEndoscopyFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openVisitEndoscopyFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openVisitEndoscopyFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openVisitEndoscopyFrm.Location = new System.Drawing.Point(167, 490);
            this.btn_openVisitEndoscopyFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openVisitEndoscopyFrm.Name = "btn_openVisitEndoscopyFrm";
            this.btn_openVisitEndoscopyFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openVisitEndoscopyFrm.Size = new System.Drawing.Size(136, 38);
            this.btn_openVisitEndoscopyFrm.TabIndex = 9;
            this.btn_openVisitEndoscopyFrm.Text = "اضافة فيديو";
            this.btn_openVisitEndoscopyFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitEndoscopyFrm.Click += new System.EventHandler(this.btn_openVisitEndoscopyFrm_Click);
            // 
            // btn_btn_openVisitPersFrm
            // 
            this.btn_btn_openVisitPersFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_btn_openVisitPersFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_btn_openVisitPersFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_btn_openVisitPersFrm.FlatAppearance.BorderSize = 0;
            this.btn_btn_openVisitPersFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_btn_openVisitPersFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_btn_openVisitPersFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_btn_openVisitPersFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_btn_openVisitPersFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_btn_openVisitPersFrm.Location = new System.Drawing.Point(1011, 490);
            this.btn_btn_openVisitPersFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_btn_openVisitPersFrm.Name = "btn_btn_openVisitPersFrm";
            this.btn_btn_openVisitPersFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_btn_openVisitPersFrm.Size = new System.Drawing.Size(136, 38);
            this.btn_btn_openVisitPersFrm.TabIndex = 3;
            this.btn_btn_openVisitPersFrm.Text = "اعداد وصفة";
            this.btn_btn_openVisitPersFrm.UseVisualStyleBackColor = false;
            this.btn_btn_openVisitPersFrm.Click += new System.EventHandler(this.btn_openVisitPersFrm_Click);
            // 
            // btn_openVisitAnalysisFrm
            // 
            this.btn_openVisitAnalysisFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openVisitAnalysisFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openVisitAnalysisFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitAnalysisFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitAnalysisFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitAnalysisFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitAnalysisFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openVisitAnalysisFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openVisitAnalysisFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openVisitAnalysisFrm.Location = new System.Drawing.Point(21, 490);
            this.btn_openVisitAnalysisFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openVisitAnalysisFrm.Name = "btn_openVisitAnalysisFrm";
            this.btn_openVisitAnalysisFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openVisitAnalysisFrm.Size = new System.Drawing.Size(136, 38);
            this.btn_openVisitAnalysisFrm.TabIndex = 10;
            this.btn_openVisitAnalysisFrm.Text = "تحاليل مخبر";
            this.btn_openVisitAnalysisFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAnalysisFrm.Click += new System.EventHandler(this.btn_openVisitAnalysisFrm_Click);
            // 
            // btn_openVisitReviewFrm
            // 
            this.btn_openVisitReviewFrm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openVisitReviewFrm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openVisitReviewFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitReviewFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitReviewFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitReviewFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitReviewFrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openVisitReviewFrm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openVisitReviewFrm.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_openVisitReviewFrm.Location = new System.Drawing.Point(448, 490);
            this.btn_openVisitReviewFrm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_openVisitReviewFrm.Name = "btn_openVisitReviewFrm";
            this.btn_openVisitReviewFrm.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_openVisitReviewFrm.Size = new System.Drawing.Size(136, 38);
            this.btn_openVisitReviewFrm.TabIndex = 7;
            this.btn_openVisitReviewFrm.Text = "مراجعات زيارة";
            this.btn_openVisitReviewFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitReviewFrm.Click += new System.EventHandler(this.btn_openVisitReviewFrm_Click);
            // 
            // btn_Surgery
            // 
            this.btn_Surgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Surgery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_Surgery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Surgery.FlatAppearance.BorderSize = 0;
            this.btn_Surgery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_Surgery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_Surgery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Surgery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_Surgery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Surgery.Location = new System.Drawing.Point(312, 490);
            this.btn_Surgery.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Surgery.Name = "btn_Surgery";
            this.btn_Surgery.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Surgery.Size = new System.Drawing.Size(127, 38);
            this.btn_Surgery.TabIndex = 8;
            this.btn_Surgery.Text = "عمل جراحي";
            this.btn_Surgery.UseVisualStyleBackColor = false;
            this.btn_Surgery.Click += new System.EventHandler(this.btn_Surgery_Click);
            // 
            // btn_showTab_analysisRequist
            // 
            this.btn_showTab_analysisRequist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_showTab_analysisRequist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_showTab_analysisRequist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_showTab_analysisRequist.FlatAppearance.BorderSize = 0;
            this.btn_showTab_analysisRequist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_showTab_analysisRequist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_showTab_analysisRequist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_showTab_analysisRequist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_showTab_analysisRequist.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_showTab_analysisRequist.Location = new System.Drawing.Point(729, 490);
            this.btn_showTab_analysisRequist.Margin = new System.Windows.Forms.Padding(4);
            this.btn_showTab_analysisRequist.Name = "btn_showTab_analysisRequist";
            this.btn_showTab_analysisRequist.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_showTab_analysisRequist.Size = new System.Drawing.Size(127, 38);
            this.btn_showTab_analysisRequist.TabIndex = 5;
            this.btn_showTab_analysisRequist.Text = "طلب تحاليل";
            this.btn_showTab_analysisRequist.UseVisualStyleBackColor = false;
            this.btn_showTab_analysisRequist.Click += new System.EventHandler(this.btn_analysisRequist_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_new,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(4, 598);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(19, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1164, 26);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(117, 21);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_new
            // 
            this.ts_new.BackColor = System.Drawing.SystemColors.Control;
            this.ts_new.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_new.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_new.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_new.Name = "ts_new";
            this.ts_new.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_new.Size = new System.Drawing.Size(114, 21);
            this.ts_new.Text = "F10 زيارة جديدة";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(61, 21);
            this.ts_close.Text = "F4 خروج";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patId, null);
            this.txt_patId.Enabled = false;
            this.txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patId.Location = new System.Drawing.Point(941, 20);
            this.txt_patId.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(113, 24);
            this.txt_patId.TabIndex = 0;
            this.txt_patId.TabStop = false;
            this.txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_patId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EarNoseThroatVisitFrm_KeyDown);
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(1056, 25);
            this.lbl_patId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(92, 17);
            this.lbl_patId.TabIndex = 181;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(803, 23);
            this.lbl_patName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(97, 17);
            this.lbl_patName.TabIndex = 183;
            this.lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patName, null);
            this.txt_patName.Enabled = false;
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(473, 18);
            this.txt_patName.Margin = new System.Windows.Forms.Padding(4);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(328, 24);
            this.txt_patName.TabIndex = 1;
            this.txt_patName.TabStop = false;
            this.txt_patName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EarNoseThroatVisitFrm_KeyDown);
            // 
            // ofd_openImagePath
            // 
            this.ofd_openImagePath.Multiselect = true;
            // 
            // autocompleteMenu1
            // 
            this.autocompleteMenu1.Colors = ((AutocompleteMenuNS.Colors)(resources.GetObject("autocompleteMenu1.Colors")));
            this.autocompleteMenu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.autocompleteMenu1.ImageList = null;
            this.autocompleteMenu1.Items = new string[0];
            this.autocompleteMenu1.MinFragmentLength = 1;
            this.autocompleteMenu1.SearchPattern = "[\\w]";
            this.autocompleteMenu1.TargetControlWrapper = null;
            // 
            // EarNoseThroatVisitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1180, 636);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EarNoseThroatVisitFrm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارة";
            this.Load += new System.EventHandler(this.EarNoseThroatVisitFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EarNoseThroatVisitFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_visitInfo.ResumeLayout(false);
            this.gbx_visitInfo.PerformLayout();
            this.gbx_patientInfo.ResumeLayout(false);
            this.gbx_patientInfo.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_new;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.OpenFileDialog ofd_openImagePath;
        private System.Windows.Forms.Button btn_openVisitEndoscopyFrm;
        private System.Windows.Forms.Button btn_btn_openVisitPersFrm;

        private System.Windows.Forms.Button btn_openVisitAnalysisFrm;
        private System.Windows.Forms.Button btn_openVisitReviewFrm;
        private System.Windows.Forms.Button btn_Surgery;
        private System.Windows.Forms.Button btn_showTab_analysisRequist;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_perPrint;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_openVisitPaymentfrm;
        private System.Windows.Forms.Button btn_visitDetailsRepot;
        private AutocompleteMenuNS.AutocompleteMenu autocompleteMenu1;
        private System.Windows.Forms.GroupBox gbx_patientInfo;
        private System.Windows.Forms.Label lbl_patoldDis;
        private System.Windows.Forms.TextBox txt_patoldDis;
        private System.Windows.Forms.Label lbl_patfamilyDis;
        private System.Windows.Forms.TextBox txt_patfamilyDis;
        private System.Windows.Forms.CheckBox ckx_pat_isSomke;
        private System.Windows.Forms.CheckBox ckx_pat_preSmoke;
        private System.Windows.Forms.Label lbl_patBlood;
        private System.Windows.Forms.ComboBox cbx_pat_blood;
        private System.Windows.Forms.Label lbl_patPreSurgery;
        private System.Windows.Forms.TextBox txt_patPreSurgery;
        private System.Windows.Forms.Label lbl_patSensitive;
        private System.Windows.Forms.TextBox txt_patSensitive;
        private System.Windows.Forms.Label lbl_patPreStatus;
        private System.Windows.Forms.TextBox txt_patPreStatus;
        private System.Windows.Forms.GroupBox gbx_visitInfo;
        private System.Windows.Forms.TextBox txt_visNotes;
        private System.Windows.Forms.Label lbl_visNotes;
        private System.Windows.Forms.Label lbl_visTreatment;
        private System.Windows.Forms.Label lbl_visDiagnosis;
        private System.Windows.Forms.Label lbl_visStory;
        private System.Windows.Forms.Label lbl_visOffers;
        private System.Windows.Forms.TextBox txt_visTreatment;
        private System.Windows.Forms.TextBox txt_visDiagnosis;
        private System.Windows.Forms.TextBox txt_visStory;
        private System.Windows.Forms.TextBox txt_visOffers;
        private System.Windows.Forms.DateTimePicker dtp_visDate;
        private System.Windows.Forms.TextBox txt_visId;
        private System.Windows.Forms.Label lbl_visId;
        private System.Windows.Forms.Label lbl_visDate;
        private System.Windows.Forms.Button btn_openVisitAikoFrm;
        private System.Windows.Forms.Button btn_openAudioGraphFrm;
        private System.Windows.Forms.Label lbl_valueText;
        private System.Windows.Forms.Label lbl_visPayValue;
    }
}
