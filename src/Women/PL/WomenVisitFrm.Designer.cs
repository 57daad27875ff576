using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ClinicApp.BL;
using ClinicApp.PL;
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.Women.PL
{
    public partial class WomenVisitFrm : Form
    {
        /// <summary>
        /// Builds all controls with layout suspended until children are added; several boxes share
        /// WomenVisitFrm_KeyDown and txt_visWeight_KeyPress handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WomenVisitFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.gbx_PregnancyCard = new System.Windows.Forms.GroupBox();
            this.ckx_pregnancyexist = new System.Windows.Forms.CheckBox();
            this.lbl_lastCheck = new System.Windows.Forms.Label();
            this.dtp_lastcheckdate = new System.Windows.Forms.DateTimePicker();
            this.gbx_fetalInfo = new System.Windows.Forms.GroupBox();
            this.cb_bplacenta = new System.Windows.Forms.ComboBox();
            this.cb_bset = new System.Windows.Forms.ComboBox();
            this.cb_buterusbot = new System.Windows.Forms.ComboBox();
            this.cb_bSD = new System.Windows.Forms.ComboBox();
            this.cb_bNST = new System.Windows.Forms.ComboBox();
            this.cb_bmovement = new System.Windows.Forms.ComboBox();
            this.cb_Edema = new System.Windows.Forms.ComboBox();
            this.cb_bsex = new System.Windows.Forms.ComboBox();
            this.txt_bweight = new System.Windows.Forms.TextBox();
            this.txt_bliqidamount = new System.Windows.Forms.TextBox();
            this.txt_buterustall = new System.Windows.Forms.TextBox();
            this.lbl_bweight = new System.Windows.Forms.Label();
            this.lbl_bliqidamount = new System.Windows.Forms.Label();
            this.lbl_buterustall = new System.Windows.Forms.Label();
            this.txt_bmaturation = new System.Windows.Forms.TextBox();
            this.lbl_bmaturation = new System.Windows.Forms.Label();
            this.lbl_bplacenta = new System.Windows.Forms.Label();
            this.lbl_bset = new System.Windows.Forms.Label();
            this.txt_bheartbeat = new System.Windows.Forms.TextBox();
            this.txt_bnumbers = new System.Windows.Forms.TextBox();
            this.lbl_bheartbeat = new System.Windows.Forms.Label();
            this.lbl_buterusbot = new System.Windows.Forms.Label();
            this.lbl_bumbers = new System.Windows.Forms.Label();
            this.lbl_bNST = new System.Windows.Forms.Label();
            this.lbl_bSD = new System.Windows.Forms.Label();
            this.lbl_bsex = new System.Windows.Forms.Label();
            this.txt_bfirstmovement = new System.Windows.Forms.TextBox();
            this.lbl_bfirstmovement = new System.Windows.Forms.Label();
            this.lbl_bmovement = new System.Windows.Forms.Label();
            this.lbl_Edema = new System.Windows.Forms.Label();
            this.gbx_PregnancyInfo = new System.Windows.Forms.GroupBox();
            this.lbl_caldaysreminder = new System.Windows.Forms.Label();
            this.dtp_birthexpected = new System.Windows.Forms.DateTimePicker();
            this.dtp_lastmenstruation = new System.Windows.Forms.DateTimePicker();
            this.txt_weekPreg = new System.Windows.Forms.TextBox();
            this.lbl_weekPreg = new System.Windows.Forms.Label();
            this.txt_weeksreinder = new System.Windows.Forms.TextBox();
            this.lbl_weeksreinder = new System.Windows.Forms.Label();
            this.txt_daysreminder = new System.Windows.Forms.TextBox();
            this.lbl_daysreminder = new System.Windows.Forms.Label();
            this.lbl_birthexpected = new System.Windows.Forms.Label();
            this.lbl_lastmenstruation = new System.Windows.Forms.Label();
            this.txt_lastPregnanyear = new System.Windows.Forms.TextBox();
            this.lbl_lastPregna = new System.Windows.Forms.Label();
            this.txt_lastbirth = new System.Windows.Forms.TextBox();
            this.lbl_lastbirth = new System.Windows.Forms.Label();
            this.txt_lastPregnancy = new System.Windows.Forms.TextBox();
            this.lbl_lastPregn = new System.Windows.Forms.Label();
            this.lbl_valueText = new System.Windows.Forms.Label();
            this.lbl_visPayValue = new System.Windows.Forms.Label();
            this.btn_visitDetailsRepot = new System.Windows.Forms.Button();
            this.btn_openVisitPaymentfrm = new System.Windows.Forms.Button();
            this.btn_save_close = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_perPrint = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_openVisitEndoscopyFrm = new System.Windows.Forms.Button();
            this.btn_btn_openVisitPersFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAnalysisFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAikoFrm = new System.Windows.Forms.Button();
            this.btn_openVisitReviewFrm = new System.Windows.Forms.Button();
            this.btn_Surgery = new System.Windows.Forms.Button();
            this.btn_showTab_analysisRequist = new System.Windows.Forms.Button();
            this.gbx_visitInfo = new System.Windows.Forms.GroupBox();
            this.txt_pulse = new System.Windows.Forms.TextBox();
            this.lbl_pulse = new System.Windows.Forms.Label();
            this.txt_Pressure = new System.Windows.Forms.TextBox();
            this.txt_temp = new System.Windows.Forms.TextBox();
            this.lbl_Pressure = new System.Windows.Forms.Label();
            this.lbl_visDate = new System.Windows.Forms.Label();
            this.txt_visWeight = new System.Windows.Forms.TextBox();
            this.lbl_visId = new System.Windows.Forms.Label();
            this.lbl_visWeight = new System.Windows.Forms.Label();
            this.txt_visId = new System.Windows.Forms.TextBox();
            this.dtp_visDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_temp = new System.Windows.Forms.Label();
            this.txt_visOffers = new System.Windows.Forms.TextBox();
            this.txt_visNotes = new System.Windows.Forms.TextBox();
            this.txt_visStory = new System.Windows.Forms.TextBox();
            this.lbl_visNotes = new System.Windows.Forms.Label();
            this.txt_visDiagnosis = new System.Windows.Forms.TextBox();
            this.lbl_visTreatment = new System.Windows.Forms.Label();
            this.txt_visTreatment = new System.Windows.Forms.TextBox();
            this.lbl_visDiagnosis = new System.Windows.Forms.Label();
            this.lbl_visOffers = new System.Windows.Forms.Label();
            this.lbl_visStory = new System.Windows.Forms.Label();
            this.gbx_patientInfo = new System.Windows.Forms.GroupBox();
            this.ckx_pat_isSomke = new System.Windows.Forms.CheckBox();
            this.ckx_pat_preSmoke = new System.Windows.Forms.CheckBox();
            this.lbl_patPreSurgery = new System.Windows.Forms.Label();
            this.txt_patPreSurgery = new System.Windows.Forms.TextBox();
            this.lbl_patPreStatus = new System.Windows.Forms.Label();
            this.txt_patPreStatus = new System.Windows.Forms.TextBox();
            this.lbl_patfamilyDis = new System.Windows.Forms.Label();
            this.txt_patfamilyDis = new System.Windows.Forms.TextBox();
            this.lbl_patoldDis = new System.Windows.Forms.Label();
            this.txt_patoldDis = new System.Windows.Forms.TextBox();
            this.lbl_patSensitive = new System.Windows.Forms.Label();
            this.txt_patSensitive = new System.Windows.Forms.TextBox();
            this.cbx_pat_blood = new System.Windows.Forms.ComboBox();
            this.lbl_patbload = new System.Windows.Forms.Label();
            this.gbx_husbandInfo = new System.Windows.Forms.GroupBox();
            this.txt_husbandname = new System.Windows.Forms.TextBox();
            this.lbl_husbandname = new System.Windows.Forms.Label();
            this.lbl_MarriedDate = new System.Windows.Forms.Label();
            this.lbl_AgeDiffernce = new System.Windows.Forms.Label();
            this.txt_AgeDifference = new System.Windows.Forms.TextBox();
            this.dtp_MarriedDate = new System.Windows.Forms.DateTimePicker();
            this.gbx_patientwomenInfo = new System.Windows.Forms.GroupBox();
            this.lbl_PMSDuration = new System.Windows.Forms.Label();
            this.txt_durationPMS = new System.Windows.Forms.TextBox();
            this.txt_FrequencyPMS = new System.Windows.Forms.TextBox();
            this.lbl_PMSFrequent = new System.Windows.Forms.Label();
            this.lbl_FirstPMS = new System.Windows.Forms.Label();
            this.txt_FirstPMS = new System.Windows.Forms.TextBox();
            this.ckx_SyncPMS = new System.Windows.Forms.CheckBox();
            this.gbx_PreviousBirths = new System.Windows.Forms.GroupBox();
            this.txt_Female = new System.Windows.Forms.TextBox();
            this.lbl_female = new System.Windows.Forms.Label();
            this.txt_Male = new System.Windows.Forms.TextBox();
            this.lbl_males = new System.Windows.Forms.Label();
            this.txt_Caesarean = new System.Windows.Forms.TextBox();
            this.lbl_caesarean = new System.Windows.Forms.Label();
            this.txt_lives = new System.Windows.Forms.TextBox();
            this.lbl_lives = new System.Windows.Forms.Label();
            this.txt_dieds = new System.Windows.Forms.TextBox();
            this.lbl_dieds = new System.Windows.Forms.Label();
            this.txt_Melis = new System.Windows.Forms.TextBox();
            this.lbl_melis = new System.Windows.Forms.Label();
            this.txt_earlierBirths = new System.Windows.Forms.TextBox();
            this.lbl_earlierbirth = new System.Windows.Forms.Label();
            this.txt_BirthsNumber = new System.Windows.Forms.TextBox();
            this.txt_Dropping = new System.Windows.Forms.TextBox();
            this.txt_Pregnancy = new System.Windows.Forms.TextBox();
            this.lbl_birthnumber = new System.Windows.Forms.Label();
            this.lbl_Abortion = new System.Windows.Forms.Label();
            this.txt_Abortion = new System.Windows.Forms.TextBox();
            this.lbl_Pregnancy = new System.Windows.Forms.Label();
            this.lbl_Dropping = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            this.autocompleteMenu1 = new AutocompleteMenuNS.AutocompleteMenu();
            this.lbl_calcurrentweek = new System.Windows.Forms.Label();
            this.gbx_main.SuspendLayout();
            this.gbx_PregnancyCard.SuspendLayout();
            this.gbx_fetalInfo.SuspendLayout();
            this.gbx_PregnancyInfo.SuspendLayout();
            this.gbx_visitInfo.SuspendLayout();
            this.gbx_patientInfo.SuspendLayout();
            this.gbx_husbandInfo.SuspendLayout();
            this.gbx_patientwomenInfo.SuspendLayout();
            this.gbx_PreviousBirths.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            resources.ApplyResources(this.gbx_main, "gbx_main");
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.gbx_PregnancyCard);
            this.gbx_main.Controls.Add(this.lbl_valueText);
            this.gbx_main.Controls.Add(this.lbl_visPayValue);
            this.gbx_main.Controls.Add(this.btn_visitDetailsRepot);
            this.gbx_main.Controls.Add(this.btn_openVisitPaymentfrm);
            this.gbx_main.Controls.Add(this.btn_save_close);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_perPrint);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.btn_openVisitEndoscopyFrm);
            this.gbx_main.Controls.Add(this.btn_btn_openVisitPersFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitAnalysisFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitAikoFrm);
            this.gbx_main.Controls.Add(this.btn_openVisitReviewFrm);
            this.gbx_main.Controls.Add(this.btn_Surgery);
            this.gbx_main.Controls.Add(this.btn_showTab_analysisRequist);
            this.gbx_main.Controls.Add(this.gbx_visitInfo);
            this.gbx_main.Controls.Add(this.gbx_patientInfo);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.TabStop = false;
            // 
            // gbx_PregnancyCard
            // 
            this.gbx_PregnancyCard.Controls.Add(this.ckx_pregnancyexist);
            this.gbx_PregnancyCard.Controls.Add(this.lbl_lastCheck);
            this.gbx_PregnancyCard.Controls.Add(this.dtp_lastcheckdate);
            this.gbx_PregnancyCard.Controls.Add(this.gbx_fetalInfo);
            this.gbx_PregnancyCard.Controls.Add(this.gbx_PregnancyInfo);
            resources.ApplyResources(this.gbx_PregnancyCard, "gbx_PregnancyCard");
            this.gbx_PregnancyCard.Name = "gbx_PregnancyCard";
            this.gbx_PregnancyCard.TabStop = false;
            // 
            // ckx_pregnancyexist
            // 
            resources.ApplyResources(this.ckx_pregnancyexist, "ckx_pregnancyexist");
            this.ckx_pregnancyexist.Name = "ckx_pregnancyexist";
            this.ckx_pregnancyexist.UseVisualStyleBackColor = true;
            // 
            // lbl_lastCheck
            // 
            resources.ApplyResources(this.lbl_lastCheck, "lbl_lastCheck");
            this.lbl_lastCheck.Name = "lbl_lastCheck";
            // 
            // dtp_lastcheckdate
            // 
            resources.ApplyResources(this.dtp_lastcheckdate, "dtp_lastcheckdate");
            this.dtp_lastcheckdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_lastcheckdate.Name = "dtp_lastcheckdate";
            // 
            // gbx_fetalInfo
            // 
            this.gbx_fetalInfo.Controls.Add(this.cb_bplacenta);
            this.gbx_fetalInfo.Controls.Add(this.cb_bset);
            this.gbx_fetalInfo.Controls.Add(this.cb_buterusbot);
            this.gbx_fetalInfo.Controls.Add(this.cb_bSD);
            this.gbx_fetalInfo.Controls.Add(this.cb_bNST);
            this.gbx_fetalInfo.Controls.Add(this.cb_bmovement);
            this.gbx_fetalInfo.Controls.Add(this.cb_Edema);
            this.gbx_fetalInfo.Controls.Add(this.cb_bsex);
            this.gbx_fetalInfo.Controls.Add(this.txt_bweight);
            this.gbx_fetalInfo.Controls.Add(this.txt_bliqidamount);
            this.gbx_fetalInfo.Controls.Add(this.txt_buterustall);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bweight);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bliqidamount);
            this.gbx_fetalInfo.Controls.Add(this.lbl_buterustall);
            this.gbx_fetalInfo.Controls.Add(this.txt_bmaturation);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bmaturation);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bplacenta);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bset);
            this.gbx_fetalInfo.Controls.Add(this.txt_bheartbeat);
            this.gbx_fetalInfo.Controls.Add(this.txt_bnumbers);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bheartbeat);
            this.gbx_fetalInfo.Controls.Add(this.lbl_buterusbot);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bumbers);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bNST);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bSD);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bsex);
            this.gbx_fetalInfo.Controls.Add(this.txt_bfirstmovement);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bfirstmovement);
            this.gbx_fetalInfo.Controls.Add(this.lbl_bmovement);
            this.gbx_fetalInfo.Controls.Add(this.lbl_Edema);
            resources.ApplyResources(this.gbx_fetalInfo, "gbx_fetalInfo");
            this.gbx_fetalInfo.Name = "gbx_fetalInfo";
            this.gbx_fetalInfo.TabStop = false;
            // 
            // cb_bplacenta
            // 
            this.cb_bplacenta.FormattingEnabled = true;
            this.cb_bplacenta.Items.AddRange(new object[] {
            resources.GetString("cb_bplacenta.Items"),
            resources.GetString("cb_bplacenta.Items1"),
            resources.GetString("cb_bplacenta.Items2"),
            resources.GetString("cb_bplacenta.Items3"),
            resources.GetString("cb_bplacenta.Items4"),
            resources.GetString("cb_bplacenta.Items5")});
            resources.ApplyResources(this.cb_bplacenta, "cb_bplacenta");
            this.cb_bplacenta.Name = "cb_bplacenta";
            this.cb_bplacenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bplacenta_KeyDown);
            this.cb_bplacenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bplacenta_KeyPress);
            // 
            // cb_bset
            // 
            this.cb_bset.FormattingEnabled = true;
            this.cb_bset.Items.AddRange(new object[] {
            resources.GetString("cb_bset.Items"),
            resources.GetString("cb_bset.Items1"),
            resources.GetString("cb_bset.Items2"),
            resources.GetString("cb_bset.Items3")});
            resources.ApplyResources(this.cb_bset, "cb_bset");
            this.cb_bset.Name = "cb_bset";
            this.cb_bset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bset_KeyDown);
            this.cb_bset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bset_KeyPress);
            // 
            // cb_buterusbot
            // 
            this.cb_buterusbot.FormattingEnabled = true;
            this.cb_buterusbot.Items.AddRange(new object[] {
            resources.GetString("cb_buterusbot.Items"),
            resources.GetString("cb_buterusbot.Items1"),
            resources.GetString("cb_buterusbot.Items2"),
            resources.GetString("cb_buterusbot.Items3")});
            resources.ApplyResources(this.cb_buterusbot, "cb_buterusbot");
            this.cb_buterusbot.Name = "cb_buterusbot";
            this.cb_buterusbot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_buterusbot_KeyDown);
            this.cb_buterusbot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_buterusbot_KeyPress);
            // 
            // cb_bSD
            // 
            this.cb_bSD.FormattingEnabled = true;
            this.cb_bSD.Items.AddRange(new object[] {
            resources.GetString("cb_bSD.Items"),
            resources.GetString("cb_bSD.Items1"),
            resources.GetString("cb_bSD.Items2")});
            resources.ApplyResources(this.cb_bSD, "cb_bSD");
            this.cb_bSD.Name = "cb_bSD";
            this.cb_bSD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bSD_KeyDown);
            this.cb_bSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bSD_KeyPress);
            // 
            // cb_bNST
            // 
            this.cb_bNST.FormattingEnabled = true;
            this.cb_bNST.Items.AddRange(new object[] {
            resources.GetString("cb_bNST.Items"),
            resources.GetString("cb_bNST.Items1"),
            resources.GetString("cb_bNST.Items2")});
            resources.ApplyResources(this.cb_bNST, "cb_bNST");
            this.cb_bNST.Name = "cb_bNST";
            this.cb_bNST.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bNST_KeyDown);
            this.cb_bNST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bNST_KeyPress);
            // 
            // cb_bmovement
            // 
            this.cb_bmovement.FormattingEnabled = true;
            this.cb_bmovement.Items.AddRange(new object[] {
            resources.GetString("cb_bmovement.Items"),
            resources.GetString("cb_bmovement.Items1"),
            resources.GetString("cb_bmovement.Items2")});
            resources.ApplyResources(this.cb_bmovement, "cb_bmovement");
            this.cb_bmovement.Name = "cb_bmovement";
            this.cb_bmovement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bmovement_KeyDown);
            this.cb_bmovement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bmovement_KeyPress);
            // 
            // cb_Edema
            // 
            this.cb_Edema.FormattingEnabled = true;
            this.cb_Edema.Items.AddRange(new object[] {
            resources.GetString("cb_Edema.Items"),
            resources.GetString("cb_Edema.Items1")});
            resources.ApplyResources(this.cb_Edema, "cb_Edema");
            this.cb_Edema.Name = "cb_Edema";
            this.cb_Edema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Edema_KeyDown);
            this.cb_Edema.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_Edema_KeyPress);
            // 
            // cb_bsex
            // 
            this.cb_bsex.FormattingEnabled = true;
            this.cb_bsex.Items.AddRange(new object[] {
            resources.GetString("cb_bsex.Items"),
            resources.GetString("cb_bsex.Items1"),
            resources.GetString("cb_bsex.Items2"),
            resources.GetString("cb_bsex.Items3")});
            resources.ApplyResources(this.cb_bsex, "cb_bsex");
            this.cb_bsex.Name = "cb_bsex";
            this.cb_bsex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bsex_KeyDown);
            this.cb_bsex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_bsex_KeyPress);
            // 
            // txt_bweight
            // 
            resources.ApplyResources(this.txt_bweight, "txt_bweight");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bweight, null);
            this.txt_bweight.Name = "txt_bweight";
            this.txt_bweight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bweight_KeyDown);
            this.txt_bweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bweight_KeyPress);
            // 
            // txt_bliqidamount
            // 
            resources.ApplyResources(this.txt_bliqidamount, "txt_bliqidamount");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bliqidamount, null);
            this.txt_bliqidamount.Name = "txt_bliqidamount";
            this.txt_bliqidamount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bliqidamount_KeyDown);
            // 
            // txt_buterustall
            // 
            resources.ApplyResources(this.txt_buterustall, "txt_buterustall");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_buterustall, null);
            this.txt_buterustall.Name = "txt_buterustall";
            this.txt_buterustall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buterustall_KeyDown);
            this.txt_buterustall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_buterustall_KeyPress);
            // 
            // lbl_bweight
            // 
            resources.ApplyResources(this.lbl_bweight, "lbl_bweight");
            this.lbl_bweight.Name = "lbl_bweight";
            // 
            // lbl_bliqidamount
            // 
            resources.ApplyResources(this.lbl_bliqidamount, "lbl_bliqidamount");
            this.lbl_bliqidamount.Name = "lbl_bliqidamount";
            // 
            // lbl_buterustall
            // 
            resources.ApplyResources(this.lbl_buterustall, "lbl_buterustall");
            this.lbl_buterustall.Name = "lbl_buterustall";
            // 
            // txt_bmaturation
            // 
            resources.ApplyResources(this.txt_bmaturation, "txt_bmaturation");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bmaturation, null);
            this.txt_bmaturation.Name = "txt_bmaturation";
            this.txt_bmaturation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bmaturation_KeyDown);
            this.txt_bmaturation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bmaturation_KeyPress);
            // 
            // lbl_bmaturation
            // 
            resources.ApplyResources(this.lbl_bmaturation, "lbl_bmaturation");
            this.lbl_bmaturation.Name = "lbl_bmaturation";
            // 
            // lbl_bplacenta
            // 
            resources.ApplyResources(this.lbl_bplacenta, "lbl_bplacenta");
            this.lbl_bplacenta.Name = "lbl_bplacenta";
            // 
            // lbl_bset
            // 
            resources.ApplyResources(this.lbl_bset, "lbl_bset");
            this.lbl_bset.Name = "lbl_bset";
            this.lbl_bset.Click += new System.EventHandler(this.lbl_bset_Click);
            // 
            // txt_bheartbeat
            // 
            resources.ApplyResources(this.txt_bheartbeat, "txt_bheartbeat");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bheartbeat, null);
            this.txt_bheartbeat.Name = "txt_bheartbeat";
            this.txt_bheartbeat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bheartbeat_KeyDown);
            // 
            // txt_bnumbers
            // 
            resources.ApplyResources(this.txt_bnumbers, "txt_bnumbers");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bnumbers, null);
            this.txt_bnumbers.Name = "txt_bnumbers";
            this.txt_bnumbers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bnumbers_KeyDown);
            this.txt_bnumbers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bnumbers_KeyPress);
            // 
            // lbl_bheartbeat
            // 
            resources.ApplyResources(this.lbl_bheartbeat, "lbl_bheartbeat");
            this.lbl_bheartbeat.Name = "lbl_bheartbeat";
            // 
            // lbl_buterusbot
            // 
            resources.ApplyResources(this.lbl_buterusbot, "lbl_buterusbot");
            this.lbl_buterusbot.Name = "lbl_buterusbot";
            // 
            // lbl_bumbers
            // 
            resources.ApplyResources(this.lbl_bumbers, "lbl_bumbers");
            this.lbl_bumbers.Name = "lbl_bumbers";
            // 
            // lbl_bNST
            // 
            resources.ApplyResources(this.lbl_bNST, "lbl_bNST");
            this.lbl_bNST.Name = "lbl_bNST";
            // 
            // lbl_bSD
            // 
            resources.ApplyResources(this.lbl_bSD, "lbl_bSD");
            this.lbl_bSD.Name = "lbl_bSD";
            // 
            // lbl_bsex
            // 
            resources.ApplyResources(this.lbl_bsex, "lbl_bsex");
            this.lbl_bsex.Name = "lbl_bsex";
            // 
            // txt_bfirstmovement
            // 
            resources.ApplyResources(this.txt_bfirstmovement, "txt_bfirstmovement");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_bfirstmovement, null);
            this.txt_bfirstmovement.Name = "txt_bfirstmovement";
            this.txt_bfirstmovement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bfirstmovement_KeyDown);
            this.txt_bfirstmovement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bfirstmovement_KeyPress);
            // 
            // lbl_bfirstmovement
            // 
            resources.ApplyResources(this.lbl_bfirstmovement, "lbl_bfirstmovement");
            this.lbl_bfirstmovement.Name = "lbl_bfirstmovement";
            // 
            // lbl_bmovement
            // 
            resources.ApplyResources(this.lbl_bmovement, "lbl_bmovement");
            this.lbl_bmovement.Name = "lbl_bmovement";
            // 
            // lbl_Edema
            // 
            resources.ApplyResources(this.lbl_Edema, "lbl_Edema");
            this.lbl_Edema.Name = "lbl_Edema";
            // 
            // gbx_PregnancyInfo
            // 
            resources.ApplyResources(this.gbx_PregnancyInfo, "gbx_PregnancyInfo");
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_calcurrentweek);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_caldaysreminder);
            this.gbx_PregnancyInfo.Controls.Add(this.dtp_birthexpected);
            this.gbx_PregnancyInfo.Controls.Add(this.dtp_lastmenstruation);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_weekPreg);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_weekPreg);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_weeksreinder);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_weeksreinder);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_daysreminder);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_daysreminder);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_birthexpected);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_lastmenstruation);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_lastPregnanyear);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_lastPregna);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_lastbirth);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_lastbirth);
            this.gbx_PregnancyInfo.Controls.Add(this.txt_lastPregnancy);
            this.gbx_PregnancyInfo.Controls.Add(this.lbl_lastPregn);
            this.gbx_PregnancyInfo.Name = "gbx_PregnancyInfo";
            this.gbx_PregnancyInfo.TabStop = false;
            // 
            // lbl_caldaysreminder
            // 
            resources.ApplyResources(this.lbl_caldaysreminder, "lbl_caldaysreminder");
            this.lbl_caldaysreminder.Name = "lbl_caldaysreminder";
            // 
            // dtp_birthexpected
            // 
            resources.ApplyResources(this.dtp_birthexpected, "dtp_birthexpected");
            this.dtp_birthexpected.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_birthexpected.Name = "dtp_birthexpected";
            this.dtp_birthexpected.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_birthexpected_KeyDown);
            // 
            // dtp_lastmenstruation
            // 
            resources.ApplyResources(this.dtp_lastmenstruation, "dtp_lastmenstruation");
            this.dtp_lastmenstruation.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_lastmenstruation.Name = "dtp_lastmenstruation";
            this.dtp_lastmenstruation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_lastmenstruation_KeyDown);
            // 
            // txt_weekPreg
            // 
            resources.ApplyResources(this.txt_weekPreg, "txt_weekPreg");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_weekPreg, null);
            this.txt_weekPreg.Name = "txt_weekPreg";
            this.txt_weekPreg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_weekPreg_KeyDown);
            this.txt_weekPreg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_weekPreg_KeyPress);
            // 
            // lbl_weekPreg
            // 
            resources.ApplyResources(this.lbl_weekPreg, "lbl_weekPreg");
            this.lbl_weekPreg.Name = "lbl_weekPreg";
            // 
            // txt_weeksreinder
            // 
            resources.ApplyResources(this.txt_weeksreinder, "txt_weeksreinder");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_weeksreinder, null);
            this.txt_weeksreinder.Name = "txt_weeksreinder";
            this.txt_weeksreinder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_weeksreinder_KeyDown);
            this.txt_weeksreinder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_weeksreinder_KeyPress);
            // 
            // lbl_weeksreinder
            // 
            resources.ApplyResources(this.lbl_weeksreinder, "lbl_weeksreinder");
            this.lbl_weeksreinder.Name = "lbl_weeksreinder";
            // 
            // txt_daysreminder
            // 
            resources.ApplyResources(this.txt_daysreminder, "txt_daysreminder");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_daysreminder, null);
            this.txt_daysreminder.Name = "txt_daysreminder";
            this.txt_daysreminder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_daysreminder_KeyDown);
            this.txt_daysreminder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysreminder_KeyPress);
            // 
            // lbl_daysreminder
            // 
            resources.ApplyResources(this.lbl_daysreminder, "lbl_daysreminder");
            this.lbl_daysreminder.Name = "lbl_daysreminder";
            // 
            // lbl_birthexpected
            // 
            resources.ApplyResources(this.lbl_birthexpected, "lbl_birthexpected");
            this.lbl_birthexpected.Name = "lbl_birthexpected";
            // 
            // lbl_lastmenstruation
            // 
            resources.ApplyResources(this.lbl_lastmenstruation, "lbl_lastmenstruation");
            this.lbl_lastmenstruation.Name = "lbl_lastmenstruation";
            // 
            // txt_lastPregnanyear
            // 
            resources.ApplyResources(this.txt_lastPregnanyear, "txt_lastPregnanyear");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_lastPregnanyear, null);
            this.txt_lastPregnanyear.Name = "txt_lastPregnanyear";
            this.txt_lastPregnanyear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lastPregnanyear_KeyDown);
            this.txt_lastPregnanyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lastPregnanyear_KeyPress);
            // 
            // lbl_lastPregna
            // 
            resources.ApplyResources(this.lbl_lastPregna, "lbl_lastPregna");
            this.lbl_lastPregna.Name = "lbl_lastPregna";
            // 
            // txt_lastbirth
            // 
            resources.ApplyResources(this.txt_lastbirth, "txt_lastbirth");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_lastbirth, null);
            this.txt_lastbirth.Name = "txt_lastbirth";
            this.txt_lastbirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lastbirth_KeyDown);
            this.txt_lastbirth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lastbirth_KeyPress);
            // 
            // lbl_lastbirth
            // 
            resources.ApplyResources(this.lbl_lastbirth, "lbl_lastbirth");
            this.lbl_lastbirth.Name = "lbl_lastbirth";
            // 
            // txt_lastPregnancy
            // 
            resources.ApplyResources(this.txt_lastPregnancy, "txt_lastPregnancy");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_lastPregnancy, null);
            this.txt_lastPregnancy.Name = "txt_lastPregnancy";
            this.txt_lastPregnancy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lastPregnancy_KeyDown);
            this.txt_lastPregnancy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lastPregnancy_KeyPress);
            // 
            // lbl_lastPregn
            // 
            resources.ApplyResources(this.lbl_lastPregn, "lbl_lastPregn");
            this.lbl_lastPregn.Name = "lbl_lastPregn";
            // 
            // lbl_valueText
            // 
            resources.ApplyResources(this.lbl_valueText, "lbl_valueText");
            this.lbl_valueText.Name = "lbl_valueText";
            // 
            // lbl_visPayValue
            // 
            resources.ApplyResources(this.lbl_visPayValue, "lbl_visPayValue");
            this.lbl_visPayValue.Name = "lbl_visPayValue";
            // 
            // btn_visitDetailsRepot
            // 
            resources.ApplyResources(this.btn_visitDetailsRepot, "btn_visitDetailsRepot");
            this.btn_visitDetailsRepot.BackColor = System.Drawing.Color.White;
            this.btn_visitDetailsRepot.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_visitDetailsRepot.Name = "btn_visitDetailsRepot";
            this.btn_visitDetailsRepot.UseVisualStyleBackColor = false;
            this.btn_visitDetailsRepot.Click += new System.EventHandler(this.btn_visitDetailsRepot_Click);
            // 
            // btn_openVisitPaymentfrm
            // 
            resources.ApplyResources(this.btn_openVisitPaymentfrm, "btn_openVisitPaymentfrm");
            this.btn_openVisitPaymentfrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_openVisitPaymentfrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitPaymentfrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitPaymentfrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitPaymentfrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitPaymentfrm.Name = "btn_openVisitPaymentfrm";
            this.btn_openVisitPaymentfrm.UseVisualStyleBackColor = false;
            this.btn_openVisitPaymentfrm.Click += new System.EventHandler(this.btn_openVisitPaymentfrm_Click);
            // 
            // btn_save_close
            // 
            resources.ApplyResources(this.btn_save_close, "btn_save_close");
            this.btn_save_close.BackColor = System.Drawing.Color.White;
            this.btn_save_close.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save_close.Name = "btn_save_close";
            this.btn_save_close.UseVisualStyleBackColor = false;
            this.btn_save_close.Click += new System.EventHandler(this.btn_save_close_Click);
            // 
            // btn_close
            // 
            resources.ApplyResources(this.btn_close, "btn_close");
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Name = "btn_close";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_perPrint
            // 
            resources.ApplyResources(this.btn_perPrint, "btn_perPrint");
            this.btn_perPrint.BackColor = System.Drawing.Color.White;
            this.btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_perPrint.Name = "btn_perPrint";
            this.btn_perPrint.UseVisualStyleBackColor = false;
            this.btn_perPrint.Click += new System.EventHandler(this.btn_perPrint_Click);
            // 
            // btn_new
            // 
            resources.ApplyResources(this.btn_new, "btn_new");
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            this.btn_new.Name = "btn_new";
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            resources.ApplyResources(this.btn_save, "btn_save");
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Name = "btn_save";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_openVisitEndoscopyFrm
            // 
            resources.ApplyResources(this.btn_openVisitEndoscopyFrm, "btn_openVisitEndoscopyFrm");
            this.btn_openVisitEndoscopyFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_openVisitEndoscopyFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitEndoscopyFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitEndoscopyFrm.Name = "btn_openVisitEndoscopyFrm";
            this.btn_openVisitEndoscopyFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitEndoscopyFrm.Click += new System.EventHandler(this.btn_openVisitEndoscopyFrm_Click);
            // 
            // btn_btn_openVisitPersFrm
            // 
            resources.ApplyResources(this.btn_btn_openVisitPersFrm, "btn_btn_openVisitPersFrm");
            this.btn_btn_openVisitPersFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_btn_openVisitPersFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_btn_openVisitPersFrm.FlatAppearance.BorderSize = 0;
            this.btn_btn_openVisitPersFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_btn_openVisitPersFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_btn_openVisitPersFrm.Name = "btn_btn_openVisitPersFrm";
            this.btn_btn_openVisitPersFrm.UseVisualStyleBackColor = false;
            this.btn_btn_openVisitPersFrm.Click += new System.EventHandler(this.btn_openVisitPersFrm_Click);
            // 
            // btn_openVisitAnalysisFrm
            // 
            resources.ApplyResources(this.btn_openVisitAnalysisFrm, "btn_openVisitAnalysisFrm");
            this.btn_openVisitAnalysisFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_openVisitAnalysisFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitAnalysisFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitAnalysisFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitAnalysisFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitAnalysisFrm.Name = "btn_openVisitAnalysisFrm";
            this.btn_openVisitAnalysisFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAnalysisFrm.Click += new System.EventHandler(this.btn_openVisitAnalysisFrm_Click);
            // 
            // btn_openVisitAikoFrm
            // 
            resources.ApplyResources(this.btn_openVisitAikoFrm, "btn_openVisitAikoFrm");
            this.btn_openVisitAikoFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_openVisitAikoFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitAikoFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitAikoFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitAikoFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitAikoFrm.Name = "btn_openVisitAikoFrm";
            this.btn_openVisitAikoFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAikoFrm.Click += new System.EventHandler(this.btn_openVisitAikoFrm_Click);
            // 
            // btn_openVisitReviewFrm
            // 
            resources.ApplyResources(this.btn_openVisitReviewFrm, "btn_openVisitReviewFrm");
            this.btn_openVisitReviewFrm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_openVisitReviewFrm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openVisitReviewFrm.FlatAppearance.BorderSize = 0;
            this.btn_openVisitReviewFrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openVisitReviewFrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openVisitReviewFrm.Name = "btn_openVisitReviewFrm";
            this.btn_openVisitReviewFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitReviewFrm.Click += new System.EventHandler(this.btn_openVisitReviewFrm_Click);
            // 
            // btn_Surgery
            // 
            resources.ApplyResources(this.btn_Surgery, "btn_Surgery");
            this.btn_Surgery.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_Surgery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Surgery.FlatAppearance.BorderSize = 0;
            this.btn_Surgery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_Surgery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_Surgery.Name = "btn_Surgery";
            this.btn_Surgery.UseVisualStyleBackColor = false;
            this.btn_Surgery.Click += new System.EventHandler(this.btn_Surgery_Click);
            // 
            // btn_showTab_analysisRequist
            // 
            resources.ApplyResources(this.btn_showTab_analysisRequist, "btn_showTab_analysisRequist");
            this.btn_showTab_analysisRequist.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn_showTab_analysisRequist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_showTab_analysisRequist.FlatAppearance.BorderSize = 0;
            this.btn_showTab_analysisRequist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_showTab_analysisRequist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_showTab_analysisRequist.Name = "btn_showTab_analysisRequist";
            this.btn_showTab_analysisRequist.UseVisualStyleBackColor = false;
            this.btn_showTab_analysisRequist.Click += new System.EventHandler(this.btn_analysisRequist_Click);
            // 
            // gbx_visitInfo
            // 
            resources.ApplyResources(this.gbx_visitInfo, "gbx_visitInfo");
            this.gbx_visitInfo.BackColor = System.Drawing.Color.White;
            this.gbx_visitInfo.Controls.Add(this.txt_pulse);
            this.gbx_visitInfo.Controls.Add(this.lbl_pulse);
            this.gbx_visitInfo.Controls.Add(this.txt_Pressure);
            this.gbx_visitInfo.Controls.Add(this.txt_temp);
            this.gbx_visitInfo.Controls.Add(this.lbl_Pressure);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDate);
            this.gbx_visitInfo.Controls.Add(this.txt_visWeight);
            this.gbx_visitInfo.Controls.Add(this.lbl_visId);
            this.gbx_visitInfo.Controls.Add(this.lbl_visWeight);
            this.gbx_visitInfo.Controls.Add(this.txt_visId);
            this.gbx_visitInfo.Controls.Add(this.dtp_visDate);
            this.gbx_visitInfo.Controls.Add(this.lbl_temp);
            this.gbx_visitInfo.Controls.Add(this.txt_visOffers);
            this.gbx_visitInfo.Controls.Add(this.txt_visNotes);
            this.gbx_visitInfo.Controls.Add(this.txt_visStory);
            this.gbx_visitInfo.Controls.Add(this.lbl_visNotes);
            this.gbx_visitInfo.Controls.Add(this.txt_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.lbl_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.txt_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.lbl_visOffers);
            this.gbx_visitInfo.Controls.Add(this.lbl_visStory);
            this.gbx_visitInfo.Name = "gbx_visitInfo";
            this.gbx_visitInfo.TabStop = false;
            // 
            // txt_pulse
            // 
            resources.ApplyResources(this.txt_pulse, "txt_pulse");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_pulse, null);
            this.txt_pulse.Name = "txt_pulse";
            this.txt_pulse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pulse_KeyDown);
            this.txt_pulse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pulse_KeyPress);
            // 
            // lbl_pulse
            // 
            resources.ApplyResources(this.lbl_pulse, "lbl_pulse");
            this.lbl_pulse.Name = "lbl_pulse";
            // 
            // txt_Pressure
            // 
            resources.ApplyResources(this.txt_Pressure, "txt_Pressure");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Pressure, null);
            this.txt_Pressure.Name = "txt_Pressure";
            this.txt_Pressure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_Pressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // txt_temp
            // 
            resources.ApplyResources(this.txt_temp, "txt_temp");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_temp, null);
            this.txt_temp.Name = "txt_temp";
            this.txt_temp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_temp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // lbl_Pressure
            // 
            resources.ApplyResources(this.lbl_Pressure, "lbl_Pressure");
            this.lbl_Pressure.Name = "lbl_Pressure";
            // 
            // lbl_visDate
            // 
            resources.ApplyResources(this.lbl_visDate, "lbl_visDate");
            this.lbl_visDate.Name = "lbl_visDate";
            // 
            // txt_visWeight
            // 
            resources.ApplyResources(this.txt_visWeight, "txt_visWeight");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visWeight, null);
            this.txt_visWeight.Name = "txt_visWeight";
            this.txt_visWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_visWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // lbl_visId
            // 
            resources.ApplyResources(this.lbl_visId, "lbl_visId");
            this.lbl_visId.Name = "lbl_visId";
            // 
            // lbl_visWeight
            // 
            resources.ApplyResources(this.lbl_visWeight, "lbl_visWeight");
            this.lbl_visWeight.Name = "lbl_visWeight";
            // 
            // txt_visId
            // 
            resources.ApplyResources(this.txt_visId, "txt_visId");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visId, null);
            this.txt_visId.Name = "txt_visId";
            this.txt_visId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // dtp_visDate
            // 
            resources.ApplyResources(this.dtp_visDate, "dtp_visDate");
            this.dtp_visDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_visDate.Name = "dtp_visDate";
            this.dtp_visDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // lbl_temp
            // 
            resources.ApplyResources(this.lbl_temp, "lbl_temp");
            this.lbl_temp.Name = "lbl_temp";
            // 
            // txt_visOffers
            // 
            resources.ApplyResources(this.txt_visOffers, "txt_visOffers");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visOffers, this.autocompleteMenu1);
            this.txt_visOffers.Name = "txt_visOffers";
            this.txt_visOffers.Tag = "0";
            this.txt_visOffers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // txt_visNotes
            // 
            resources.ApplyResources(this.txt_visNotes, "txt_visNotes");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visNotes, null);
            this.txt_visNotes.Name = "txt_visNotes";
            this.txt_visNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // txt_visStory
            // 
            resources.ApplyResources(this.txt_visStory, "txt_visStory");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visStory, this.autocompleteMenu1);
            this.txt_visStory.Name = "txt_visStory";
            this.txt_visStory.Tag = "1";
            this.txt_visStory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visNotes
            // 
            resources.ApplyResources(this.lbl_visNotes, "lbl_visNotes");
            this.lbl_visNotes.Name = "lbl_visNotes";
            // 
            // txt_visDiagnosis
            // 
            resources.ApplyResources(this.txt_visDiagnosis, "txt_visDiagnosis");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visDiagnosis, this.autocompleteMenu1);
            this.txt_visDiagnosis.Name = "txt_visDiagnosis";
            this.txt_visDiagnosis.Tag = "2";
            this.txt_visDiagnosis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visTreatment
            // 
            resources.ApplyResources(this.lbl_visTreatment, "lbl_visTreatment");
            this.lbl_visTreatment.Name = "lbl_visTreatment";
            // 
            // txt_visTreatment
            // 
            resources.ApplyResources(this.txt_visTreatment, "txt_visTreatment");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visTreatment, null);
            this.txt_visTreatment.Name = "txt_visTreatment";
            this.txt_visTreatment.Tag = "3";
            this.txt_visTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // lbl_visDiagnosis
            // 
            resources.ApplyResources(this.lbl_visDiagnosis, "lbl_visDiagnosis");
            this.lbl_visDiagnosis.Name = "lbl_visDiagnosis";
            // 
            // lbl_visOffers
            // 
            resources.ApplyResources(this.lbl_visOffers, "lbl_visOffers");
            this.lbl_visOffers.Name = "lbl_visOffers";
            // 
            // lbl_visStory
            // 
            resources.ApplyResources(this.lbl_visStory, "lbl_visStory");
            this.lbl_visStory.Name = "lbl_visStory";
            // 
            // gbx_patientInfo
            // 
            this.gbx_patientInfo.BackColor = System.Drawing.Color.White;
            this.gbx_patientInfo.Controls.Add(this.ckx_pat_isSomke);
            this.gbx_patientInfo.Controls.Add(this.ckx_pat_preSmoke);
            this.gbx_patientInfo.Controls.Add(this.lbl_patPreSurgery);
            this.gbx_patientInfo.Controls.Add(this.txt_patPreSurgery);
            this.gbx_patientInfo.Controls.Add(this.lbl_patPreStatus);
            this.gbx_patientInfo.Controls.Add(this.txt_patPreStatus);
            this.gbx_patientInfo.Controls.Add(this.lbl_patfamilyDis);
            this.gbx_patientInfo.Controls.Add(this.txt_patfamilyDis);
            this.gbx_patientInfo.Controls.Add(this.lbl_patoldDis);
            this.gbx_patientInfo.Controls.Add(this.txt_patoldDis);
            this.gbx_patientInfo.Controls.Add(this.lbl_patSensitive);
            this.gbx_patientInfo.Controls.Add(this.txt_patSensitive);
            this.gbx_patientInfo.Controls.Add(this.cbx_pat_blood);
            this.gbx_patientInfo.Controls.Add(this.lbl_patbload);
            this.gbx_patientInfo.Controls.Add(this.gbx_husbandInfo);
            this.gbx_patientInfo.Controls.Add(this.gbx_patientwomenInfo);
            this.gbx_patientInfo.Controls.Add(this.gbx_PreviousBirths);
            resources.ApplyResources(this.gbx_patientInfo, "gbx_patientInfo");
            this.gbx_patientInfo.Name = "gbx_patientInfo";
            this.gbx_patientInfo.TabStop = false;
            // 
            // ckx_pat_isSomke
            // 
            resources.ApplyResources(this.ckx_pat_isSomke, "ckx_pat_isSomke");
            this.ckx_pat_isSomke.Name = "ckx_pat_isSomke";
            this.ckx_pat_isSomke.UseVisualStyleBackColor = true;
            // 
            // ckx_pat_preSmoke
            // 
            resources.ApplyResources(this.ckx_pat_preSmoke, "ckx_pat_preSmoke");
            this.ckx_pat_preSmoke.Name = "ckx_pat_preSmoke";
            this.ckx_pat_preSmoke.UseVisualStyleBackColor = true;
            // 
            // lbl_patPreSurgery
            // 
            resources.ApplyResources(this.lbl_patPreSurgery, "lbl_patPreSurgery");
            this.lbl_patPreSurgery.Name = "lbl_patPreSurgery";
            // 
            // txt_patPreSurgery
            // 
            resources.ApplyResources(this.txt_patPreSurgery, "txt_patPreSurgery");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patPreSurgery, this.autocompleteMenu1);
            this.txt_patPreSurgery.Name = "txt_patPreSurgery";
            this.txt_patPreSurgery.Tag = "8";
            this.txt_patPreSurgery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_patPreSurgery_KeyDown);
            // 
            // lbl_patPreStatus
            // 
            resources.ApplyResources(this.lbl_patPreStatus, "lbl_patPreStatus");
            this.lbl_patPreStatus.Name = "lbl_patPreStatus";
            // 
            // txt_patPreStatus
            // 
            resources.ApplyResources(this.txt_patPreStatus, "txt_patPreStatus");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patPreStatus, this.autocompleteMenu1);
            this.txt_patPreStatus.Name = "txt_patPreStatus";
            this.txt_patPreStatus.Tag = "7";
            this.txt_patPreStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_patPreStatus_KeyDown);
            // 
            // lbl_patfamilyDis
            // 
            resources.ApplyResources(this.lbl_patfamilyDis, "lbl_patfamilyDis");
            this.lbl_patfamilyDis.Name = "lbl_patfamilyDis";
            // 
            // txt_patfamilyDis
            // 
            resources.ApplyResources(this.txt_patfamilyDis, "txt_patfamilyDis");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patfamilyDis, this.autocompleteMenu1);
            this.txt_patfamilyDis.Name = "txt_patfamilyDis";
            this.txt_patfamilyDis.Tag = "6";
            this.txt_patfamilyDis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_patfamilyDis_KeyDown);
            // 
            // lbl_patoldDis
            // 
            resources.ApplyResources(this.lbl_patoldDis, "lbl_patoldDis");
            this.lbl_patoldDis.Name = "lbl_patoldDis";
            // 
            // txt_patoldDis
            // 
            resources.ApplyResources(this.txt_patoldDis, "txt_patoldDis");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patoldDis, this.autocompleteMenu1);
            this.txt_patoldDis.Name = "txt_patoldDis";
            this.txt_patoldDis.Tag = "5";
            this.txt_patoldDis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_patoldDis_KeyDown);
            // 
            // lbl_patSensitive
            // 
            resources.ApplyResources(this.lbl_patSensitive, "lbl_patSensitive");
            this.lbl_patSensitive.Name = "lbl_patSensitive";
            // 
            // txt_patSensitive
            // 
            resources.ApplyResources(this.txt_patSensitive, "txt_patSensitive");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patSensitive, this.autocompleteMenu1);
            this.txt_patSensitive.Name = "txt_patSensitive";
            this.txt_patSensitive.Tag = "4";
            this.txt_patSensitive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_patSensitive_KeyDown);
            // 
            // cbx_pat_blood
            // 
            resources.ApplyResources(this.cbx_pat_blood, "cbx_pat_blood");
            this.cbx_pat_blood.FormattingEnabled = true;
            this.cbx_pat_blood.Items.AddRange(new object[] {
            resources.GetString("cbx_pat_blood.Items"),
            resources.GetString("cbx_pat_blood.Items1"),
            resources.GetString("cbx_pat_blood.Items2"),
            resources.GetString("cbx_pat_blood.Items3"),
            resources.GetString("cbx_pat_blood.Items4"),
            resources.GetString("cbx_pat_blood.Items5"),
            resources.GetString("cbx_pat_blood.Items6"),
            resources.GetString("cbx_pat_blood.Items7")});
            this.cbx_pat_blood.Name = "cbx_pat_blood";
            this.cbx_pat_blood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbx_pat_blood_KeyDown);
            this.cbx_pat_blood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_pat_blood_KeyPress_1);
            // 
            // lbl_patbload
            // 
            resources.ApplyResources(this.lbl_patbload, "lbl_patbload");
            this.lbl_patbload.Name = "lbl_patbload";
            // 
            // gbx_husbandInfo
            // 
            this.gbx_husbandInfo.Controls.Add(this.txt_husbandname);
            this.gbx_husbandInfo.Controls.Add(this.lbl_husbandname);
            this.gbx_husbandInfo.Controls.Add(this.lbl_MarriedDate);
            this.gbx_husbandInfo.Controls.Add(this.lbl_AgeDiffernce);
            this.gbx_husbandInfo.Controls.Add(this.txt_AgeDifference);
            this.gbx_husbandInfo.Controls.Add(this.dtp_MarriedDate);
            resources.ApplyResources(this.gbx_husbandInfo, "gbx_husbandInfo");
            this.gbx_husbandInfo.Name = "gbx_husbandInfo";
            this.gbx_husbandInfo.TabStop = false;
            // 
            // txt_husbandname
            // 
            resources.ApplyResources(this.txt_husbandname, "txt_husbandname");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_husbandname, null);
            this.txt_husbandname.Name = "txt_husbandname";
            // 
            // lbl_husbandname
            // 
            resources.ApplyResources(this.lbl_husbandname, "lbl_husbandname");
            this.lbl_husbandname.Name = "lbl_husbandname";
            // 
            // lbl_MarriedDate
            // 
            resources.ApplyResources(this.lbl_MarriedDate, "lbl_MarriedDate");
            this.lbl_MarriedDate.Name = "lbl_MarriedDate";
            // 
            // lbl_AgeDiffernce
            // 
            resources.ApplyResources(this.lbl_AgeDiffernce, "lbl_AgeDiffernce");
            this.lbl_AgeDiffernce.Name = "lbl_AgeDiffernce";
            // 
            // txt_AgeDifference
            // 
            resources.ApplyResources(this.txt_AgeDifference, "txt_AgeDifference");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_AgeDifference, null);
            this.txt_AgeDifference.Name = "txt_AgeDifference";
            this.txt_AgeDifference.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_AgeDifference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // dtp_MarriedDate
            // 
            resources.ApplyResources(this.dtp_MarriedDate, "dtp_MarriedDate");
            this.dtp_MarriedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_MarriedDate.Name = "dtp_MarriedDate";
            this.dtp_MarriedDate.ValueChanged += new System.EventHandler(this.dtp_MarriedDate_ValueChanged);
            this.dtp_MarriedDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // gbx_patientwomenInfo
            // 
            this.gbx_patientwomenInfo.Controls.Add(this.lbl_PMSDuration);
            this.gbx_patientwomenInfo.Controls.Add(this.txt_durationPMS);
            this.gbx_patientwomenInfo.Controls.Add(this.txt_FrequencyPMS);
            this.gbx_patientwomenInfo.Controls.Add(this.lbl_PMSFrequent);
            this.gbx_patientwomenInfo.Controls.Add(this.lbl_FirstPMS);
            this.gbx_patientwomenInfo.Controls.Add(this.txt_FirstPMS);
            this.gbx_patientwomenInfo.Controls.Add(this.ckx_SyncPMS);
            resources.ApplyResources(this.gbx_patientwomenInfo, "gbx_patientwomenInfo");
            this.gbx_patientwomenInfo.Name = "gbx_patientwomenInfo";
            this.gbx_patientwomenInfo.TabStop = false;
            // 
            // lbl_PMSDuration
            // 
            resources.ApplyResources(this.lbl_PMSDuration, "lbl_PMSDuration");
            this.lbl_PMSDuration.Name = "lbl_PMSDuration";
            // 
            // txt_durationPMS
            // 
            resources.ApplyResources(this.txt_durationPMS, "txt_durationPMS");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_durationPMS, null);
            this.txt_durationPMS.Name = "txt_durationPMS";
            this.txt_durationPMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_durationPMS_KeyDown);
            this.txt_durationPMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_durationPMS_KeyPress);
            // 
            // txt_FrequencyPMS
            // 
            resources.ApplyResources(this.txt_FrequencyPMS, "txt_FrequencyPMS");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_FrequencyPMS, null);
            this.txt_FrequencyPMS.Name = "txt_FrequencyPMS";
            this.txt_FrequencyPMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FrequencyPMS_KeyDown);
            this.txt_FrequencyPMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FrequencyPMS_KeyPress);
            // 
            // lbl_PMSFrequent
            // 
            resources.ApplyResources(this.lbl_PMSFrequent, "lbl_PMSFrequent");
            this.lbl_PMSFrequent.Name = "lbl_PMSFrequent";
            // 
            // lbl_FirstPMS
            // 
            resources.ApplyResources(this.lbl_FirstPMS, "lbl_FirstPMS");
            this.lbl_FirstPMS.Name = "lbl_FirstPMS";
            // 
            // txt_FirstPMS
            // 
            resources.ApplyResources(this.txt_FirstPMS, "txt_FirstPMS");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_FirstPMS, null);
            this.txt_FirstPMS.Name = "txt_FirstPMS";
            this.txt_FirstPMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_FirstPMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FirstPMS_KeyPress);
            // 
            // ckx_SyncPMS
            // 
            resources.ApplyResources(this.ckx_SyncPMS, "ckx_SyncPMS");
            this.ckx_SyncPMS.Name = "ckx_SyncPMS";
            this.ckx_SyncPMS.UseVisualStyleBackColor = true;
            this.ckx_SyncPMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // gbx_PreviousBirths
            // 
            this.gbx_PreviousBirths.Controls.Add(this.txt_Female);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_female);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Male);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_males);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Caesarean);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_caesarean);
            this.gbx_PreviousBirths.Controls.Add(this.txt_lives);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_lives);
            this.gbx_PreviousBirths.Controls.Add(this.txt_dieds);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_dieds);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Melis);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_melis);
            this.gbx_PreviousBirths.Controls.Add(this.txt_earlierBirths);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_earlierbirth);
            this.gbx_PreviousBirths.Controls.Add(this.txt_BirthsNumber);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Dropping);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Pregnancy);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_birthnumber);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_Abortion);
            this.gbx_PreviousBirths.Controls.Add(this.txt_Abortion);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_Pregnancy);
            this.gbx_PreviousBirths.Controls.Add(this.lbl_Dropping);
            resources.ApplyResources(this.gbx_PreviousBirths, "gbx_PreviousBirths");
            this.gbx_PreviousBirths.Name = "gbx_PreviousBirths";
            this.gbx_PreviousBirths.TabStop = false;
            // 
            // txt_Female
            // 
            resources.ApplyResources(this.txt_Female, "txt_Female");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Female, null);
            this.txt_Female.Name = "txt_Female";
            this.txt_Female.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Female_KeyDown);
            this.txt_Female.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Female_KeyPress);
            // 
            // lbl_female
            // 
            resources.ApplyResources(this.lbl_female, "lbl_female");
            this.lbl_female.Name = "lbl_female";
            // 
            // txt_Male
            // 
            resources.ApplyResources(this.txt_Male, "txt_Male");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Male, null);
            this.txt_Male.Name = "txt_Male";
            this.txt_Male.TextChanged += new System.EventHandler(this.txt_Male_TextChanged);
            this.txt_Male.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Male_KeyDown);
            this.txt_Male.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Male_KeyPress);
            // 
            // lbl_males
            // 
            resources.ApplyResources(this.lbl_males, "lbl_males");
            this.lbl_males.Name = "lbl_males";
            // 
            // txt_Caesarean
            // 
            resources.ApplyResources(this.txt_Caesarean, "txt_Caesarean");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Caesarean, null);
            this.txt_Caesarean.Name = "txt_Caesarean";
            this.txt_Caesarean.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Caesarean_KeyDown);
            this.txt_Caesarean.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Caesarean_KeyPress);
            // 
            // lbl_caesarean
            // 
            resources.ApplyResources(this.lbl_caesarean, "lbl_caesarean");
            this.lbl_caesarean.Name = "lbl_caesarean";
            // 
            // txt_lives
            // 
            resources.ApplyResources(this.txt_lives, "txt_lives");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_lives, null);
            this.txt_lives.Name = "txt_lives";
            this.txt_lives.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lives_KeyDown);
            this.txt_lives.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_lives_KeyPress);
            // 
            // lbl_lives
            // 
            resources.ApplyResources(this.lbl_lives, "lbl_lives");
            this.lbl_lives.Name = "lbl_lives";
            // 
            // txt_dieds
            // 
            resources.ApplyResources(this.txt_dieds, "txt_dieds");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_dieds, null);
            this.txt_dieds.Name = "txt_dieds";
            this.txt_dieds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dieds_KeyDown);
            this.txt_dieds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dieds_KeyPress);
            // 
            // lbl_dieds
            // 
            resources.ApplyResources(this.lbl_dieds, "lbl_dieds");
            this.lbl_dieds.Name = "lbl_dieds";
            // 
            // txt_Melis
            // 
            resources.ApplyResources(this.txt_Melis, "txt_Melis");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Melis, null);
            this.txt_Melis.Name = "txt_Melis";
            this.txt_Melis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Melis_KeyDown);
            this.txt_Melis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Melis_KeyPress);
            // 
            // lbl_melis
            // 
            resources.ApplyResources(this.lbl_melis, "lbl_melis");
            this.lbl_melis.Name = "lbl_melis";
            // 
            // txt_earlierBirths
            // 
            resources.ApplyResources(this.txt_earlierBirths, "txt_earlierBirths");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_earlierBirths, null);
            this.txt_earlierBirths.Name = "txt_earlierBirths";
            this.txt_earlierBirths.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_earlierBirths_KeyDown);
            this.txt_earlierBirths.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_earlierBirths_KeyPress);
            // 
            // lbl_earlierbirth
            // 
            resources.ApplyResources(this.lbl_earlierbirth, "lbl_earlierbirth");
            this.lbl_earlierbirth.Name = "lbl_earlierbirth";
            // 
            // txt_BirthsNumber
            // 
            resources.ApplyResources(this.txt_BirthsNumber, "txt_BirthsNumber");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_BirthsNumber, null);
            this.txt_BirthsNumber.Name = "txt_BirthsNumber";
            this.txt_BirthsNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BirthsNumber_KeyDown);
            this.txt_BirthsNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_BirthsNumber_KeyPress);
            // 
            // txt_Dropping
            // 
            resources.ApplyResources(this.txt_Dropping, "txt_Dropping");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Dropping, null);
            this.txt_Dropping.Name = "txt_Dropping";
            this.txt_Dropping.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Dropping_KeyDown);
            this.txt_Dropping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Dropping_KeyPress);
            // 
            // txt_Pregnancy
            // 
            resources.ApplyResources(this.txt_Pregnancy, "txt_Pregnancy");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Pregnancy, null);
            this.txt_Pregnancy.Name = "txt_Pregnancy";
            this.txt_Pregnancy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_Pregnancy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // lbl_birthnumber
            // 
            resources.ApplyResources(this.lbl_birthnumber, "lbl_birthnumber");
            this.lbl_birthnumber.Name = "lbl_birthnumber";
            // 
            // lbl_Abortion
            // 
            resources.ApplyResources(this.lbl_Abortion, "lbl_Abortion");
            this.lbl_Abortion.Name = "lbl_Abortion";
            // 
            // txt_Abortion
            // 
            resources.ApplyResources(this.txt_Abortion, "txt_Abortion");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_Abortion, null);
            this.txt_Abortion.Name = "txt_Abortion";
            this.txt_Abortion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.txt_Abortion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_visWeight_KeyPress);
            // 
            // lbl_Pregnancy
            // 
            resources.ApplyResources(this.lbl_Pregnancy, "lbl_Pregnancy");
            this.lbl_Pregnancy.Name = "lbl_Pregnancy";
            // 
            // lbl_Dropping
            // 
            resources.ApplyResources(this.lbl_Dropping, "lbl_Dropping");
            this.lbl_Dropping.Name = "lbl_Dropping";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_new,
            this.ts_close});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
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
            resources.ApplyResources(this.ts_save, "ts_save");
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
            resources.ApplyResources(this.ts_new, "ts_new");
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            resources.ApplyResources(this.ts_close, "ts_close");
            // 
            // txt_patId
            // 
            resources.ApplyResources(this.txt_patId, "txt_patId");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patId, null);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.TabStop = false;
            this.txt_patId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            // 
            // lbl_patId
            // 
            resources.ApplyResources(this.lbl_patId, "lbl_patId");
            this.lbl_patId.Name = "lbl_patId";
            // 
            // lbl_patName
            // 
            resources.ApplyResources(this.lbl_patName, "lbl_patName");
            this.lbl_patName.Name = "lbl_patName";
            // 
            // txt_patName
            // 
            resources.ApplyResources(this.txt_patName, "txt_patName");
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_patName, null);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.TabStop = false;
            this.txt_patName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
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
            // lbl_calcurrentweek
            // 
            resources.ApplyResources(this.lbl_calcurrentweek, "lbl_calcurrentweek");
            this.lbl_calcurrentweek.Name = "lbl_calcurrentweek";
            // 
            // WomenVisitFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.Controls.Add(this.gbx_main);
            this.Name = "WomenVisitFrm";
            this.Load += new System.EventHandler(this.WomenVisitFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WomenVisitFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_PregnancyCard.ResumeLayout(false);
            this.gbx_PregnancyCard.PerformLayout();
            this.gbx_fetalInfo.ResumeLayout(false);
            this.gbx_fetalInfo.PerformLayout();
            this.gbx_PregnancyInfo.ResumeLayout(false);
            this.gbx_PregnancyInfo.PerformLayout();
            this.gbx_visitInfo.ResumeLayout(false);
            this.gbx_visitInfo.PerformLayout();
            this.gbx_patientInfo.ResumeLayout(false);
            this.gbx_patientInfo.PerformLayout();
            this.gbx_husbandInfo.ResumeLayout(false);
            this.gbx_husbandInfo.PerformLayout();
            this.gbx_patientwomenInfo.ResumeLayout(false);
            this.gbx_patientwomenInfo.PerformLayout();
            this.gbx_PreviousBirths.ResumeLayout(false);
            this.gbx_PreviousBirths.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
