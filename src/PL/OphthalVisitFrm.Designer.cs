using ClinicApp.DBC;
using ClinicApp.Ophthalmology.DBC;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static ClinicApp.PL.EarNoseThroatVisitFrm;
namespace ClinicApp.PL
{
    partial class OphthalVisitFrm
    {

        private void btn_visitDetailsRepot_Click(object sender, EventArgs e)
        {
            Boolean _print_txt_msg = false;
            Boolean _print_permison = false;
            try
            {
                Int32 _VID = Convert.ToInt32(txt_visId.Text);
                DataTable dt_hasOffers = DBC.Perscription.GetAllPerscriptionByVisitID(_VID);
                DataTable dt_isMain_true = DBC.ResultLab.GetAllResultLabByMainAndVisitID(_VID, true);
                DataTable dt_isMain_false = DBC.ResultLab.GetAllResultLabByMainAndVisitID(_VID, false);

                #region Check printer exsists message | check permission printer
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                    _print_permison = true;
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _print_permison = true;
                    _print_txt_msg = true;
                }
                #endregion
                if (_print_permison)
                {

                    Ophthalmology.DBC.VisitEye newVisitEye = new Ophthalmology.DBC.VisitEye();
                    Patient newPatient = new Patient();
                    InstanceItemObject(newVisitEye);
                    InstancePatientObject(newPatient);
                    if (newPatient.Is_Valid)
                    {
                        if (newVisitEye.Is_valid)
                        {
                            DataTable userPerscriptionTable = this.DataGridView2DataTable_Perscription(dt_hasOffers);
                            DataTable mainSecReportTable = this.DataGridView2DataTable_main_sec_Dgv(dt_isMain_true, dt_isMain_false);
                            DataTable aikoImgaesPathsTable = this.GetAikoImagesPathes(newVisitEye.AikoImgUrl);
                            DataTable reportDataTable = this.GetReportDataTable();

                            CrystalDecisions.CrystalReports.Engine.ReportClass report = null;
                            if (DAL.System_Varibles._CULTURE == "en")
                                report = new Ophthalmology.Report.AllOphthalVisitDetialsEnCR();
                            else
                                report = new Ophthalmology.Report.AllOphthalVisitDetialsCR();

                            report.Database.Tables["PerscriptionDatatable"].SetDataSource(userPerscriptionTable);
                            report.Database.Tables["visitAnalysisDataTable"].SetDataSource(mainSecReportTable);
                            report.Database.Tables["aikoImagesDataTable"].SetDataSource(aikoImgaesPathsTable);
                            report.Database.Tables["reportDataTable"].SetDataSource(reportDataTable);


                            report.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                            report.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                            report.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                            report.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                            report.SetParameterValue("patID", newPatient.ID.ToString());
                            report.SetParameterValue("patName", newPatient.FullName);
                            report.SetParameterValue("patBlood", newPatient.Blood);
                            if (newPatient.IsSomke)
                            {
                                if (DAL.System_Varibles._CULTURE == "en")
                                    report.SetParameterValue("patIssmoke", "Smoker");
                                else
                                    report.SetParameterValue("patIssmoke", "مدخن");
                            }
                            else if (newPatient.PreSmoke)
                            {
                                if (DAL.System_Varibles._CULTURE == "en")
                                    report.SetParameterValue("patIssmoke", "PreSmoker");
                                else
                                    report.SetParameterValue("patIssmoke", "مدخن سابق");
                            }
                            else
                            {
                                report.SetParameterValue("patIssmoke", "");
                            }

                            report.SetParameterValue("patSensitive", newPatient.Sensitive);
                            report.SetParameterValue("patoldDis", newPatient.OldDis);
                            report.SetParameterValue("patfamilyDis", newPatient.FamilyDis);
                            report.SetParameterValue("patPreStatus", newPatient.Prestatus);
                            report.SetParameterValue("patPreSurgery", newPatient.PreSurgery);

                            report.SetParameterValue("visID", newVisitEye.VID.ToString());
                            report.SetParameterValue("visDate", newVisitEye.VDate.ToShortDateString());
                            report.SetParameterValue("visOffers", newVisitEye.Offers);
                            report.SetParameterValue("visStory", newVisitEye.Story);
                            report.SetParameterValue("visDiagnosis", newVisitEye.Diagnosis);
                            report.SetParameterValue("visTreatment", newVisitEye.Treatment);
                            report.SetParameterValue("visNotes", newVisitEye.Notes);

                            Ophthalmology.DBC.VisitEyeProps extraPropeties = (Ophthalmology.DBC.VisitEyeProps)newVisitEye.ExtraProperties;
                            report.SetParameterValue("param00", extraPropeties.VisualCapabilitiesR);
                            report.SetParameterValue("param01", extraPropeties.VisualCapabilitiesL);
                            report.SetParameterValue("param10", extraPropeties.EyeMovementsR);
                            report.SetParameterValue("param11", extraPropeties.EyeMovementsL);
                            report.SetParameterValue("param20", extraPropeties.TearsSystemR);
                            report.SetParameterValue("param21", extraPropeties.TearsSystemL);
                            report.SetParameterValue("param30", extraPropeties.EyelidsR);
                            report.SetParameterValue("param31", extraPropeties.EyelidsL);
                            report.SetParameterValue("param40", extraPropeties.FromPieceTestR);
                            report.SetParameterValue("param41", extraPropeties.FromPieceTestL);
                            report.SetParameterValue("param50", extraPropeties.FronHouseCornerR);
                            report.SetParameterValue("param51", extraPropeties.FronHouseCornerL);
                            report.SetParameterValue("param60", extraPropeties.FarSquintDegreeR);
                            report.SetParameterValue("param61", extraPropeties.FarSquintDegreeL);
                            report.SetParameterValue("param70", extraPropeties.NearSquintDegreeR);
                            report.SetParameterValue("param71", extraPropeties.NearSquintDegreeL);
                            report.SetParameterValue("param80", extraPropeties.SquintwithGlassDegreeR);
                            report.SetParameterValue("param81", extraPropeties.SquintwithGlassDegreeL);
                            report.SetParameterValue("param90", extraPropeties.SquintNoGlassDegreeR);
                            report.SetParameterValue("param91", extraPropeties.SquintNoGlassDegreeL);
                            report.SetParameterValue("param100", extraPropeties.EyePressureR);
                            report.SetParameterValue("param101", extraPropeties.EyePressureL);
                            report.SetParameterValue("param110", extraPropeties.EyeBottomR);
                            report.SetParameterValue("param111", extraPropeties.EyeBottomL);

                            report.SetParameterValue("glas00", extraPropeties.DistantLSph);
                            report.SetParameterValue("glas01", extraPropeties.DistantLCyl);
                            report.SetParameterValue("glas02", extraPropeties.DistantLAx);
                            report.SetParameterValue("glas03", extraPropeties.DistantLPrism);
                            report.SetParameterValue("glas04", extraPropeties.DistantLBase);
                            report.SetParameterValue("glas05", extraPropeties.DistantLIpd);
                            report.SetParameterValue("glas10", extraPropeties.DistantRSph);
                            report.SetParameterValue("glas11", extraPropeties.DistantRCyl);
                            report.SetParameterValue("glas12", extraPropeties.DistantRAx);
                            report.SetParameterValue("glas13", extraPropeties.DistantRPrism);
                            report.SetParameterValue("glas14", extraPropeties.DistantRBase);
                            report.SetParameterValue("glas15", extraPropeties.DistantRIpd);
                            report.SetParameterValue("glas20", extraPropeties.NearLSph);
                            report.SetParameterValue("glas21", extraPropeties.NearLCyl);
                            report.SetParameterValue("glas22", extraPropeties.NearLAx);
                            report.SetParameterValue("glas23", extraPropeties.NearLPrism);
                            report.SetParameterValue("glas24", extraPropeties.NearLBase);
                            report.SetParameterValue("glas25", extraPropeties.NearLIpd);
                            report.SetParameterValue("glas30", extraPropeties.NearRSph);
                            report.SetParameterValue("glas31", extraPropeties.NearRCyl);
                            report.SetParameterValue("glas32", extraPropeties.NearRAx);
                            report.SetParameterValue("glas33", extraPropeties.NearRPrism);
                            report.SetParameterValue("glas34", extraPropeties.NearRBase);
                            report.SetParameterValue("glas35", extraPropeties.NearRIpd);
                            report.SetParameterValue("LensType", cbx_LensesType.Text);

                            if (DAL.System_Varibles._PRINT_PREVIEW || _print_txt_msg)
                            {
                                Ophthalmology.ReportsFroms.CRReportView reportViewFrm = new Ophthalmology.ReportsFroms.CRReportView();
                                reportViewFrm._report = report;
                                reportViewFrm.ShowDialog();
                            }
                            else
                                report.PrintToPrinter(1, false, 0, 0);
                            report.Dispose();
                        }
                        else
                            MessageBox.Show(newVisitEye.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        MessageBox.Show(newPatient.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }
        private void btn_glassesRequest_Click(object sender, EventArgs e)
        {
            Boolean _print_txt_msg = false;
            Boolean _print_permison = false;
            try
            {
                #region Check printer exsists message | check permission printer
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                    _print_permison = true;
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _print_permison = true;
                    _print_txt_msg = true;
                }
                #endregion
                if (_print_permison)
                {
                    Visit newOphthalVisit = new Ophthalmology.DBC.VisitEye();
                    Patient newPatient = new Patient();
                    InstanceItemObject(newOphthalVisit);
                    InstancePatientObject(newPatient);
                    if (newPatient.Is_Valid)
                    {
                        if (newOphthalVisit.Is_valid)
                        {
                            CrystalDecisions.CrystalReports.Engine.ReportClass report;
                            if (DAL.System_Varibles._CULTURE == "en")
                                report = new Ophthalmology.Report.GalssesRequestEnCR();
                            else
                                report = new Ophthalmology.Report.GalssesRequestCR();

                            report.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                            report.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                            report.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                            report.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                            report.SetParameterValue("patID", newPatient.ID.ToString());
                            report.SetParameterValue("patName", newPatient.FullName);
                            report.SetParameterValue("visDate", DateTime.Now.ToShortDateString());

                            Ophthalmology.DBC.VisitEyeProps extraPropeties = (Ophthalmology.DBC.VisitEyeProps)newOphthalVisit.ExtraProperties;
                            report.SetParameterValue("DistantLSph", extraPropeties.DistantLSph);
                            report.SetParameterValue("DistantLCyl", extraPropeties.DistantLCyl);
                            report.SetParameterValue("DistantLAxis", extraPropeties.DistantLAx);
                            report.SetParameterValue("DistantLPrism", extraPropeties.DistantLPrism);
                            report.SetParameterValue("DistantLBase", extraPropeties.DistantLBase);
                            report.SetParameterValue("DistantLIpd", extraPropeties.DistantLIpd);

                            report.SetParameterValue("DistantRSph", extraPropeties.DistantRSph);
                            report.SetParameterValue("DistantRCyl", extraPropeties.DistantRCyl);
                            report.SetParameterValue("DistantRAxis", extraPropeties.DistantRAx);
                            report.SetParameterValue("DistantRPrism", extraPropeties.DistantRPrism);
                            report.SetParameterValue("DistantRBase", extraPropeties.DistantRBase);
                            report.SetParameterValue("DistantRIpd", extraPropeties.DistantRIpd);

                            report.SetParameterValue("NearLSph", extraPropeties.NearLSph);
                            report.SetParameterValue("NearLCyl", extraPropeties.NearLCyl);
                            report.SetParameterValue("NearLAxis", extraPropeties.NearLAx);
                            report.SetParameterValue("NearLPrism", extraPropeties.NearLPrism);
                            report.SetParameterValue("NearLBase", extraPropeties.NearLBase);
                            report.SetParameterValue("NearLIpd", extraPropeties.NearLIpd);

                            report.SetParameterValue("NearRSph", extraPropeties.NearRSph);
                            report.SetParameterValue("NearRCyl", extraPropeties.NearRCyl);
                            report.SetParameterValue("NearRAxis", extraPropeties.NearRAx);
                            report.SetParameterValue("NearRPrism", extraPropeties.NearRPrism);
                            report.SetParameterValue("NearRBase", extraPropeties.NearRBase);
                            report.SetParameterValue("NearRIpd", extraPropeties.NearRIpd);
                            if (extraPropeties.LensesType != "-1")
                            {
                                if (extraPropeties.LensesType == "1")
                                    report.SetParameterValue("LensesType", DAL.System_Varibles._CULTURE == "en" ? "Normal" : "عادية");
                                if (extraPropeties.LensesType == "2")
                                    report.SetParameterValue("LensesType", DAL.System_Varibles._CULTURE == "en" ? "Laser" : "ليزرية");
                            }
                            else
                                report.SetParameterValue("LensesType", "");

                            if (DAL.System_Varibles._PRINT_PREVIEW || _print_txt_msg)
                            {
                                Ophthalmology.ReportsFroms.CRReportView reportViewFrm = new Ophthalmology.ReportsFroms.CRReportView();
                                reportViewFrm._report = report;
                                reportViewFrm.ShowDialog();
                            }
                            else
                                report.PrintToPrinter(1, false, 0, 0);
                            report.Dispose();
                        }
                        else
                            MessageBox.Show(newOphthalVisit.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        MessageBox.Show(newPatient.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }
        private void txt_DistantLSph_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                KeyPressEnterNegNum(sender, e, System.Drawing.Color.Azure, true);
        }
        public static void KeyPressEnterNegNum(object sender, KeyPressEventArgs e, System.Drawing.Color typingBackColor, Boolean isOnlyNumber)
        {
            try
            {
                Control currCnt = (Control)sender;
                currCnt.BackColor = typingBackColor;
                if (isOnlyNumber == true && !NegNumbers.Contains(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    SendKeys.Send("{tab}");
                    currCnt.BackColor = System.Drawing.Color.Empty;
                }
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message, "Error"); }
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OphthalVisitFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.lbl_valueText = new System.Windows.Forms.Label();
            this.lbl_visPayValue = new System.Windows.Forms.Label();
            this.btn_openVisitPaymentfrm = new System.Windows.Forms.Button();
            this.gbx_visitInfo = new System.Windows.Forms.GroupBox();
            this.lbl_visId = new System.Windows.Forms.Label();
            this.txt_visId = new System.Windows.Forms.TextBox();
            this.lbl_visDate = new System.Windows.Forms.Label();
            this.dtp_visDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_visOffers = new System.Windows.Forms.Label();
            this.txt_visOffers = new System.Windows.Forms.TextBox();
            this.lbl_visStory = new System.Windows.Forms.Label();
            this.txt_visStory = new System.Windows.Forms.TextBox();
            this.lbl_visDiagnosis = new System.Windows.Forms.Label();
            this.txt_visDiagnosis = new System.Windows.Forms.TextBox();
            this.lbl_visTreatment = new System.Windows.Forms.Label();
            this.txt_visTreatment = new System.Windows.Forms.TextBox();
            this.lbl_visNotes = new System.Windows.Forms.Label();
            this.txt_visNotes = new System.Windows.Forms.TextBox();
            this.autocompleteMenu1 = new AutocompleteMenuNS.AutocompleteMenu();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_patSex = new System.Windows.Forms.Label();
            this.cbx_pat_blood = new System.Windows.Forms.ComboBox();
            this.ckx_pat_preSmoke = new System.Windows.Forms.CheckBox();
            this.ckx_pat_isSomke = new System.Windows.Forms.CheckBox();
            this.lbl_patSensitive = new System.Windows.Forms.Label();
            this.txt_patSensitive = new System.Windows.Forms.TextBox();
            this.lbl_patoldDis = new System.Windows.Forms.Label();
            this.txt_patoldDis = new System.Windows.Forms.TextBox();
            this.lbl_patfamilyDis = new System.Windows.Forms.Label();
            this.txt_patfamilyDis = new System.Windows.Forms.TextBox();
            this.lbl_patPreStatus = new System.Windows.Forms.Label();
            this.txt_patPreStatus = new System.Windows.Forms.TextBox();
            this.lbl_patPreSurgery = new System.Windows.Forms.Label();
            this.txt_patPreSurgery = new System.Windows.Forms.TextBox();
            this.gbx_visitInfo2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_VisualCapabilities = new System.Windows.Forms.Label();
            this.txt_VisualCapabilitiesR = new System.Windows.Forms.TextBox();
            this.txt_VisualCapabilitiesL = new System.Windows.Forms.TextBox();
            this.lbl_EyeMovements = new System.Windows.Forms.Label();
            this.txt_EyeMovementsR = new System.Windows.Forms.TextBox();
            this.txt_EyeMovementsL = new System.Windows.Forms.TextBox();
            this.lbl_TearsSystem = new System.Windows.Forms.Label();
            this.txt_TearsSystemR = new System.Windows.Forms.TextBox();
            this.txt_TearsSystemL = new System.Windows.Forms.TextBox();
            this.lbl_Eyelids = new System.Windows.Forms.Label();
            this.txt_EyelidsR = new System.Windows.Forms.TextBox();
            this.txt_EyelidsL = new System.Windows.Forms.TextBox();
            this.lbl_FromPieceTest = new System.Windows.Forms.Label();
            this.txt_FromPieceTestR = new System.Windows.Forms.TextBox();
            this.txt_FromPieceTestL = new System.Windows.Forms.TextBox();
            this.lbl_FronHouseCorner = new System.Windows.Forms.Label();
            this.txt_FronHouseCornerR = new System.Windows.Forms.TextBox();
            this.txt_FronHouseCornerL = new System.Windows.Forms.TextBox();
            this.lbl_FarSquintDegree = new System.Windows.Forms.Label();
            this.txt_FarSquintDegreeR = new System.Windows.Forms.TextBox();
            this.txt_FarSquintDegreeL = new System.Windows.Forms.TextBox();
            this.lbl_NearSquintDegree = new System.Windows.Forms.Label();
            this.txt_NearSquintDegreeR = new System.Windows.Forms.TextBox();
            this.txt_NearSquintDegreeL = new System.Windows.Forms.TextBox();
            this.lbl_SquintwithGlassDegree = new System.Windows.Forms.Label();
            this.txt_SquintwithGlassDegreeR = new System.Windows.Forms.TextBox();
            this.txt_SquintwithGlassDegreeL = new System.Windows.Forms.TextBox();
            this.lbl_SquintNoGlassDegree = new System.Windows.Forms.Label();
            this.txt_SquintNoGlassDegreeR = new System.Windows.Forms.TextBox();
            this.txt_SquintNoGlassDegreeL = new System.Windows.Forms.TextBox();
            this.lbl_EyePressure = new System.Windows.Forms.Label();
            this.txt_EyePressureR = new System.Windows.Forms.TextBox();
            this.txt_EyePressureL = new System.Windows.Forms.TextBox();
            this.lbl_EyeBottom = new System.Windows.Forms.Label();
            this.txt_EyeBottomR = new System.Windows.Forms.TextBox();
            this.txt_EyeBottomL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_DistantLSph = new System.Windows.Forms.TextBox();
            this.txt_DistantLCyl = new System.Windows.Forms.TextBox();
            this.txt_DistantLAx = new System.Windows.Forms.TextBox();
            this.txt_DistantLPrism = new System.Windows.Forms.TextBox();
            this.txt_DistantLBase = new System.Windows.Forms.TextBox();
            this.txt_DistantLIpd = new System.Windows.Forms.TextBox();
            this.txt_DistantRSph = new System.Windows.Forms.TextBox();
            this.txt_DistantRCyl = new System.Windows.Forms.TextBox();
            this.txt_DistantRAx = new System.Windows.Forms.TextBox();
            this.txt_DistantRPrism = new System.Windows.Forms.TextBox();
            this.txt_DistantRBase = new System.Windows.Forms.TextBox();
            this.txt_DistantRIpd = new System.Windows.Forms.TextBox();
            this.txt_NearLSph = new System.Windows.Forms.TextBox();
            this.txt_NearLCyl = new System.Windows.Forms.TextBox();
            this.txt_NearLAx = new System.Windows.Forms.TextBox();
            this.txt_NearLPrism = new System.Windows.Forms.TextBox();
            this.txt_NearLBase = new System.Windows.Forms.TextBox();
            this.txt_NearLIpd = new System.Windows.Forms.TextBox();
            this.txt_NearRSph = new System.Windows.Forms.TextBox();
            this.txt_NearRCyl = new System.Windows.Forms.TextBox();
            this.txt_NearRAx = new System.Windows.Forms.TextBox();
            this.txt_NearRPrism = new System.Windows.Forms.TextBox();
            this.txt_NearRBase = new System.Windows.Forms.TextBox();
            this.txt_NearRIpd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbx_LensesType = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_btn_openVisitPersFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAikoFrm = new System.Windows.Forms.Button();
            this.btn_openVisitEndoscopyFrm = new System.Windows.Forms.Button();
            this.btn_openVisitAnalysisFrm = new System.Windows.Forms.Button();
            this.btn_showTab_analysisRequist = new System.Windows.Forms.Button();
            this.btn_openEyeImageRequest = new System.Windows.Forms.Button();
            this.btn_openVisitReviewFrm = new System.Windows.Forms.Button();
            this.btn_Surgery = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_save_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_perPrint = new System.Windows.Forms.Button();
            this.btn_visitDetailsRepot = new System.Windows.Forms.Button();
            this.btn_glassesRequest = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_new = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofd_openImagePath = new System.Windows.Forms.OpenFileDialog();
            this.gbx_main.SuspendLayout();
            this.gbx_visitInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbx_visitInfo2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Controls.Add(this.lbl_valueText);
            this.gbx_main.Controls.Add(this.lbl_visPayValue);
            this.gbx_main.Controls.Add(this.btn_openVisitPaymentfrm);
            this.gbx_main.Controls.Add(this.gbx_visitInfo);
            this.gbx_main.Controls.Add(this.groupBox1);
            this.gbx_main.Controls.Add(this.gbx_visitInfo2);
            this.gbx_main.Controls.Add(this.panel1);
            this.gbx_main.Controls.Add(this.panel2);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new System.Drawing.Size(1054, 702);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(975, 19);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.TabIndex = 2;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.Enabled = false;
            this.txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patId.Location = new System.Drawing.Point(885, 16);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(85, 20);
            this.txt_patId.TabIndex = 3;
            this.txt_patId.TabStop = false;
            this.txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(810, 19);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.TabIndex = 4;
            this.lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patName.Enabled = false;
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(560, 16);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(245, 20);
            this.txt_patName.TabIndex = 5;
            this.txt_patName.TabStop = false;
            this.txt_patName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_valueText
            // 
            this.lbl_valueText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_valueText.AutoSize = true;
            this.lbl_valueText.Location = new System.Drawing.Point(470, 19);
            this.lbl_valueText.Name = "lbl_valueText";
            this.lbl_valueText.TabIndex = 6;
            this.lbl_valueText.Text = "حساب الزيارة:";
            // 
            // lbl_visPayValue
            // 
            this.lbl_visPayValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visPayValue.AutoSize = true;
            this.lbl_visPayValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visPayValue.Location = new System.Drawing.Point(420, 19);
            this.lbl_visPayValue.Name = "lbl_visPayValue";
            this.lbl_visPayValue.TabIndex = 7;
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
            this.btn_openVisitPaymentfrm.Location = new System.Drawing.Point(12, 10);
            this.btn_openVisitPaymentfrm.Name = "btn_openVisitPaymentfrm";
            this.btn_openVisitPaymentfrm.Size = new System.Drawing.Size(125, 30);
            this.btn_openVisitPaymentfrm.TabIndex = 8;
            this.btn_openVisitPaymentfrm.Text = "حساب الزيارة";
            this.btn_openVisitPaymentfrm.UseVisualStyleBackColor = false;
            this.btn_openVisitPaymentfrm.Click += new System.EventHandler(this.btn_openVisitPaymentfrm_Click);
            // 
            // gbx_visitInfo
            // 
            this.gbx_visitInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_visitInfo.BackColor = System.Drawing.Color.White;
            this.gbx_visitInfo.Controls.Add(this.lbl_visId);
            this.gbx_visitInfo.Controls.Add(this.txt_visId);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDate);
            this.gbx_visitInfo.Controls.Add(this.dtp_visDate);
            this.gbx_visitInfo.Controls.Add(this.lbl_visOffers);
            this.gbx_visitInfo.Controls.Add(this.txt_visOffers);
            this.gbx_visitInfo.Controls.Add(this.lbl_visStory);
            this.gbx_visitInfo.Controls.Add(this.txt_visStory);
            this.gbx_visitInfo.Controls.Add(this.lbl_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.txt_visDiagnosis);
            this.gbx_visitInfo.Controls.Add(this.lbl_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.txt_visTreatment);
            this.gbx_visitInfo.Controls.Add(this.lbl_visNotes);
            this.gbx_visitInfo.Controls.Add(this.txt_visNotes);
            this.gbx_visitInfo.Location = new System.Drawing.Point(680, 48);
            this.gbx_visitInfo.Name = "gbx_visitInfo";
            this.gbx_visitInfo.Size = new System.Drawing.Size(365, 298);
            this.gbx_visitInfo.TabIndex = 9;
            this.gbx_visitInfo.TabStop = false;
            this.gbx_visitInfo.Text = "معلومات الزيارة";
            // 
            // lbl_visId
            // 
            this.lbl_visId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visId.AutoSize = true;
            this.lbl_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_visId.Location = new System.Drawing.Point(275, 22);
            this.lbl_visId.Name = "lbl_visId";
            this.lbl_visId.TabIndex = 10;
            this.lbl_visId.Text = "رقم الزيارة:";
            // 
            // txt_visId
            // 
            this.txt_visId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visId.Enabled = false;
            this.txt_visId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_visId.Location = new System.Drawing.Point(185, 19);
            this.txt_visId.Name = "txt_visId";
            this.txt_visId.Size = new System.Drawing.Size(85, 20);
            this.txt_visId.TabIndex = 11;
            this.txt_visId.TabStop = false;
            this.txt_visId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_visDate
            // 
            this.lbl_visDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visDate.AutoSize = true;
            this.lbl_visDate.Location = new System.Drawing.Point(150, 22);
            this.lbl_visDate.Name = "lbl_visDate";
            this.lbl_visDate.TabIndex = 12;
            this.lbl_visDate.Text = "التاريخ:";
            // 
            // dtp_visDate
            // 
            this.dtp_visDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_visDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_visDate.Location = new System.Drawing.Point(10, 19);
            this.dtp_visDate.Name = "dtp_visDate";
            this.dtp_visDate.Size = new System.Drawing.Size(125, 20);
            this.dtp_visDate.TabIndex = 13;
            // 
            // lbl_visOffers
            // 
            this.lbl_visOffers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visOffers.AutoSize = true;
            this.lbl_visOffers.Location = new System.Drawing.Point(278, 60);
            this.lbl_visOffers.Name = "lbl_visOffers";
            this.lbl_visOffers.TabIndex = 14;
            this.lbl_visOffers.Text = "الأعراض:";
            // 
            // txt_visOffers
            // 
            this.txt_visOffers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visOffers, this.autocompleteMenu1);
            this.txt_visOffers.Location = new System.Drawing.Point(10, 46);
            this.txt_visOffers.Multiline = true;
            this.txt_visOffers.Name = "txt_visOffers";
            this.txt_visOffers.Size = new System.Drawing.Size(263, 44);
            this.txt_visOffers.TabIndex = 15;
            this.txt_visOffers.Tag = "0";
            this.txt_visOffers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visStory
            // 
            this.lbl_visStory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visStory.AutoSize = true;
            this.lbl_visStory.Location = new System.Drawing.Point(278, 110);
            this.lbl_visStory.Name = "lbl_visStory";
            this.lbl_visStory.TabIndex = 16;
            this.lbl_visStory.Text = "القصة:";
            // 
            // txt_visStory
            // 
            this.txt_visStory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visStory, this.autocompleteMenu1);
            this.txt_visStory.Location = new System.Drawing.Point(10, 96);
            this.txt_visStory.Multiline = true;
            this.txt_visStory.Name = "txt_visStory";
            this.txt_visStory.Size = new System.Drawing.Size(263, 44);
            this.txt_visStory.TabIndex = 17;
            this.txt_visStory.Tag = "1";
            this.txt_visStory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visDiagnosis
            // 
            this.lbl_visDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visDiagnosis.AutoSize = true;
            this.lbl_visDiagnosis.Location = new System.Drawing.Point(278, 160);
            this.lbl_visDiagnosis.Name = "lbl_visDiagnosis";
            this.lbl_visDiagnosis.TabIndex = 18;
            this.lbl_visDiagnosis.Text = "التشخيص:";
            // 
            // txt_visDiagnosis
            // 
            this.txt_visDiagnosis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visDiagnosis, this.autocompleteMenu1);
            this.txt_visDiagnosis.Location = new System.Drawing.Point(10, 146);
            this.txt_visDiagnosis.Multiline = true;
            this.txt_visDiagnosis.Name = "txt_visDiagnosis";
            this.txt_visDiagnosis.Size = new System.Drawing.Size(263, 44);
            this.txt_visDiagnosis.TabIndex = 19;
            this.txt_visDiagnosis.Tag = "2";
            this.txt_visDiagnosis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visTreatment
            // 
            this.lbl_visTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visTreatment.AutoSize = true;
            this.lbl_visTreatment.Location = new System.Drawing.Point(278, 210);
            this.lbl_visTreatment.Name = "lbl_visTreatment";
            this.lbl_visTreatment.TabIndex = 20;
            this.lbl_visTreatment.Text = "العلاج:";
            // 
            // txt_visTreatment
            // 
            this.txt_visTreatment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autocompleteMenu1.SetAutocompleteMenu(this.txt_visTreatment, this.autocompleteMenu1);
            this.txt_visTreatment.Location = new System.Drawing.Point(10, 196);
            this.txt_visTreatment.Multiline = true;
            this.txt_visTreatment.Name = "txt_visTreatment";
            this.txt_visTreatment.Size = new System.Drawing.Size(263, 44);
            this.txt_visTreatment.TabIndex = 21;
            this.txt_visTreatment.Tag = "3";
            this.txt_visTreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_visStory_KeyDown);
            // 
            // lbl_visNotes
            // 
            this.lbl_visNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_visNotes.AutoSize = true;
            this.lbl_visNotes.Location = new System.Drawing.Point(278, 260);
            this.lbl_visNotes.Name = "lbl_visNotes";
            this.lbl_visNotes.TabIndex = 22;
            this.lbl_visNotes.Text = "معلومات أخرى:";
            // 
            // txt_visNotes
            // 
            this.txt_visNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_visNotes.Location = new System.Drawing.Point(10, 246);
            this.txt_visNotes.Multiline = true;
            this.txt_visNotes.Name = "txt_visNotes";
            this.txt_visNotes.Size = new System.Drawing.Size(263, 44);
            this.txt_visNotes.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lbl_patSex);
            this.groupBox1.Controls.Add(this.cbx_pat_blood);
            this.groupBox1.Controls.Add(this.ckx_pat_preSmoke);
            this.groupBox1.Controls.Add(this.ckx_pat_isSomke);
            this.groupBox1.Controls.Add(this.lbl_patSensitive);
            this.groupBox1.Controls.Add(this.txt_patSensitive);
            this.groupBox1.Controls.Add(this.lbl_patoldDis);
            this.groupBox1.Controls.Add(this.txt_patoldDis);
            this.groupBox1.Controls.Add(this.lbl_patfamilyDis);
            this.groupBox1.Controls.Add(this.txt_patfamilyDis);
            this.groupBox1.Controls.Add(this.lbl_patPreStatus);
            this.groupBox1.Controls.Add(this.txt_patPreStatus);
            this.groupBox1.Controls.Add(this.lbl_patPreSurgery);
            this.groupBox1.Controls.Add(this.txt_patPreSurgery);
            this.groupBox1.Location = new System.Drawing.Point(680, 350);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 232);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "معلومات المريض";
            // 
            // lbl_patSex
            // 
            this.lbl_patSex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patSex.AutoSize = true;
            this.lbl_patSex.Location = new System.Drawing.Point(278, 22);
            this.lbl_patSex.Name = "lbl_patSex";
            this.lbl_patSex.TabIndex = 25;
            this.lbl_patSex.Text = "زمرة الدم:";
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
            this.cbx_pat_blood.Location = new System.Drawing.Point(195, 19);
            this.cbx_pat_blood.Name = "cbx_pat_blood";
            this.cbx_pat_blood.Size = new System.Drawing.Size(78, 21);
            this.cbx_pat_blood.TabIndex = 26;
            this.cbx_pat_blood.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_pat_blood_KeyPress);
            // 
            // ckx_pat_preSmoke
            // 
            this.ckx_pat_preSmoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pat_preSmoke.AutoSize = true;
            this.ckx_pat_preSmoke.Location = new System.Drawing.Point(95, 21);
            this.ckx_pat_preSmoke.Name = "ckx_pat_preSmoke";
            this.ckx_pat_preSmoke.TabIndex = 27;
            this.ckx_pat_preSmoke.Text = "مدخن سابق";
            this.ckx_pat_preSmoke.UseVisualStyleBackColor = true;
            // 
            // ckx_pat_isSomke
            // 
            this.ckx_pat_isSomke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckx_pat_isSomke.AutoSize = true;
            this.ckx_pat_isSomke.Location = new System.Drawing.Point(10, 21);
            this.ckx_pat_isSomke.Name = "ckx_pat_isSomke";
            this.ckx_pat_isSomke.TabIndex = 28;
            this.ckx_pat_isSomke.Text = "مدخن";
            this.ckx_pat_isSomke.UseVisualStyleBackColor = true;
            // 
            // lbl_patSensitive
            // 
            this.lbl_patSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patSensitive.AutoSize = true;
            this.lbl_patSensitive.Location = new System.Drawing.Point(278, 58);
            this.lbl_patSensitive.Name = "lbl_patSensitive";
            this.lbl_patSensitive.TabIndex = 29;
            this.lbl_patSensitive.Text = "حساسية الأدوية:";
            // 
            // txt_patSensitive
            // 
            this.txt_patSensitive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patSensitive.Location = new System.Drawing.Point(10, 48);
            this.txt_patSensitive.Multiline = true;
            this.txt_patSensitive.Name = "txt_patSensitive";
            this.txt_patSensitive.Size = new System.Drawing.Size(263, 32);
            this.txt_patSensitive.TabIndex = 30;
            // 
            // lbl_patoldDis
            // 
            this.lbl_patoldDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patoldDis.AutoSize = true;
            this.lbl_patoldDis.Location = new System.Drawing.Point(278, 94);
            this.lbl_patoldDis.Name = "lbl_patoldDis";
            this.lbl_patoldDis.TabIndex = 31;
            this.lbl_patoldDis.Text = "أمراض مزمنة:";
            // 
            // txt_patoldDis
            // 
            this.txt_patoldDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patoldDis.Location = new System.Drawing.Point(10, 84);
            this.txt_patoldDis.Multiline = true;
            this.txt_patoldDis.Name = "txt_patoldDis";
            this.txt_patoldDis.Size = new System.Drawing.Size(263, 32);
            this.txt_patoldDis.TabIndex = 32;
            // 
            // lbl_patfamilyDis
            // 
            this.lbl_patfamilyDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patfamilyDis.AutoSize = true;
            this.lbl_patfamilyDis.Location = new System.Drawing.Point(278, 130);
            this.lbl_patfamilyDis.Name = "lbl_patfamilyDis";
            this.lbl_patfamilyDis.TabIndex = 33;
            this.lbl_patfamilyDis.Text = "أمراض وراثية:";
            // 
            // txt_patfamilyDis
            // 
            this.txt_patfamilyDis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patfamilyDis.Location = new System.Drawing.Point(10, 120);
            this.txt_patfamilyDis.Multiline = true;
            this.txt_patfamilyDis.Name = "txt_patfamilyDis";
            this.txt_patfamilyDis.Size = new System.Drawing.Size(263, 32);
            this.txt_patfamilyDis.TabIndex = 34;
            // 
            // lbl_patPreStatus
            // 
            this.lbl_patPreStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patPreStatus.AutoSize = true;
            this.lbl_patPreStatus.Location = new System.Drawing.Point(278, 166);
            this.lbl_patPreStatus.Name = "lbl_patPreStatus";
            this.lbl_patPreStatus.TabIndex = 35;
            this.lbl_patPreStatus.Text = "السوابق المرضية:";
            // 
            // txt_patPreStatus
            // 
            this.txt_patPreStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patPreStatus.Location = new System.Drawing.Point(10, 156);
            this.txt_patPreStatus.Multiline = true;
            this.txt_patPreStatus.Name = "txt_patPreStatus";
            this.txt_patPreStatus.Size = new System.Drawing.Size(263, 32);
            this.txt_patPreStatus.TabIndex = 36;
            // 
            // lbl_patPreSurgery
            // 
            this.lbl_patPreSurgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patPreSurgery.AutoSize = true;
            this.lbl_patPreSurgery.Location = new System.Drawing.Point(278, 202);
            this.lbl_patPreSurgery.Name = "lbl_patPreSurgery";
            this.lbl_patPreSurgery.TabIndex = 37;
            this.lbl_patPreSurgery.Text = "السوابق الجراحية:";
            // 
            // txt_patPreSurgery
            // 
            this.txt_patPreSurgery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patPreSurgery.Location = new System.Drawing.Point(10, 192);
            this.txt_patPreSurgery.Multiline = true;
            this.txt_patPreSurgery.Name = "txt_patPreSurgery";
            this.txt_patPreSurgery.Size = new System.Drawing.Size(263, 32);
            this.txt_patPreSurgery.TabIndex = 38;
            // 
            // gbx_visitInfo2
            // 
            this.gbx_visitInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_visitInfo2.BackColor = System.Drawing.Color.White;
            this.gbx_visitInfo2.Controls.Add(this.label1);
            this.gbx_visitInfo2.Controls.Add(this.label2);
            this.gbx_visitInfo2.Controls.Add(this.lbl_VisualCapabilities);
            this.gbx_visitInfo2.Controls.Add(this.txt_VisualCapabilitiesR);
            this.gbx_visitInfo2.Controls.Add(this.txt_VisualCapabilitiesL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_EyeMovements);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyeMovementsR);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyeMovementsL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_TearsSystem);
            this.gbx_visitInfo2.Controls.Add(this.txt_TearsSystemR);
            this.gbx_visitInfo2.Controls.Add(this.txt_TearsSystemL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_Eyelids);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyelidsR);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyelidsL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_FromPieceTest);
            this.gbx_visitInfo2.Controls.Add(this.txt_FromPieceTestR);
            this.gbx_visitInfo2.Controls.Add(this.txt_FromPieceTestL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_FronHouseCorner);
            this.gbx_visitInfo2.Controls.Add(this.txt_FronHouseCornerR);
            this.gbx_visitInfo2.Controls.Add(this.txt_FronHouseCornerL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_FarSquintDegree);
            this.gbx_visitInfo2.Controls.Add(this.txt_FarSquintDegreeR);
            this.gbx_visitInfo2.Controls.Add(this.txt_FarSquintDegreeL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_NearSquintDegree);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearSquintDegreeR);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearSquintDegreeL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_SquintwithGlassDegree);
            this.gbx_visitInfo2.Controls.Add(this.txt_SquintwithGlassDegreeR);
            this.gbx_visitInfo2.Controls.Add(this.txt_SquintwithGlassDegreeL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_SquintNoGlassDegree);
            this.gbx_visitInfo2.Controls.Add(this.txt_SquintNoGlassDegreeR);
            this.gbx_visitInfo2.Controls.Add(this.txt_SquintNoGlassDegreeL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_EyePressure);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyePressureR);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyePressureL);
            this.gbx_visitInfo2.Controls.Add(this.lbl_EyeBottom);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyeBottomR);
            this.gbx_visitInfo2.Controls.Add(this.txt_EyeBottomL);
            this.gbx_visitInfo2.Controls.Add(this.label15);
            this.gbx_visitInfo2.Controls.Add(this.label16);
            this.gbx_visitInfo2.Controls.Add(this.label17);
            this.gbx_visitInfo2.Controls.Add(this.label18);
            this.gbx_visitInfo2.Controls.Add(this.label19);
            this.gbx_visitInfo2.Controls.Add(this.label20);
            this.gbx_visitInfo2.Controls.Add(this.label21);
            this.gbx_visitInfo2.Controls.Add(this.label22);
            this.gbx_visitInfo2.Controls.Add(this.label23);
            this.gbx_visitInfo2.Controls.Add(this.label24);
            this.gbx_visitInfo2.Controls.Add(this.label25);
            this.gbx_visitInfo2.Controls.Add(this.label26);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLSph);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLCyl);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLAx);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLPrism);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLBase);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantLIpd);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRSph);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRCyl);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRAx);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRPrism);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRBase);
            this.gbx_visitInfo2.Controls.Add(this.txt_DistantRIpd);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLSph);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLCyl);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLAx);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLPrism);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLBase);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearLIpd);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRSph);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRCyl);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRAx);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRPrism);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRBase);
            this.gbx_visitInfo2.Controls.Add(this.txt_NearRIpd);
            this.gbx_visitInfo2.Controls.Add(this.label3);
            this.gbx_visitInfo2.Controls.Add(this.cbx_LensesType);
            this.gbx_visitInfo2.Location = new System.Drawing.Point(10, 48);
            this.gbx_visitInfo2.Name = "gbx_visitInfo2";
            this.gbx_visitInfo2.Size = new System.Drawing.Size(662, 534);
            this.gbx_visitInfo2.TabIndex = 39;
            this.gbx_visitInfo2.TabStop = false;
            this.gbx_visitInfo2.Text = "فحص العينين";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(246, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 17);
            this.label1.TabIndex = 41;
            this.label1.Text = "العين اليمنى (R)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 17);
            this.label2.TabIndex = 42;
            this.label2.Text = "العين اليسرى (L)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_VisualCapabilities
            // 
            this.lbl_VisualCapabilities.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_VisualCapabilities.AutoSize = true;
            this.lbl_VisualCapabilities.Location = new System.Drawing.Point(482, 47);
            this.lbl_VisualCapabilities.Name = "lbl_VisualCapabilities";
            this.lbl_VisualCapabilities.TabIndex = 43;
            this.lbl_VisualCapabilities.Text = "القدرة البصرية:";
            // 
            // txt_VisualCapabilitiesR
            // 
            this.txt_VisualCapabilitiesR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_VisualCapabilitiesR.Location = new System.Drawing.Point(246, 44);
            this.txt_VisualCapabilitiesR.Name = "txt_VisualCapabilitiesR";
            this.txt_VisualCapabilitiesR.Size = new System.Drawing.Size(230, 20);
            this.txt_VisualCapabilitiesR.TabIndex = 44;
            // 
            // txt_VisualCapabilitiesL
            // 
            this.txt_VisualCapabilitiesL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_VisualCapabilitiesL.Location = new System.Drawing.Point(10, 44);
            this.txt_VisualCapabilitiesL.Name = "txt_VisualCapabilitiesL";
            this.txt_VisualCapabilitiesL.Size = new System.Drawing.Size(230, 20);
            this.txt_VisualCapabilitiesL.TabIndex = 45;
            // 
            // lbl_EyeMovements
            // 
            this.lbl_EyeMovements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_EyeMovements.AutoSize = true;
            this.lbl_EyeMovements.Location = new System.Drawing.Point(482, 72);
            this.lbl_EyeMovements.Name = "lbl_EyeMovements";
            this.lbl_EyeMovements.TabIndex = 46;
            this.lbl_EyeMovements.Text = "حركات العين:";
            // 
            // txt_EyeMovementsR
            // 
            this.txt_EyeMovementsR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyeMovementsR.Location = new System.Drawing.Point(246, 69);
            this.txt_EyeMovementsR.Name = "txt_EyeMovementsR";
            this.txt_EyeMovementsR.Size = new System.Drawing.Size(230, 20);
            this.txt_EyeMovementsR.TabIndex = 47;
            // 
            // txt_EyeMovementsL
            // 
            this.txt_EyeMovementsL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyeMovementsL.Location = new System.Drawing.Point(10, 69);
            this.txt_EyeMovementsL.Name = "txt_EyeMovementsL";
            this.txt_EyeMovementsL.Size = new System.Drawing.Size(230, 20);
            this.txt_EyeMovementsL.TabIndex = 48;
            // 
            // lbl_TearsSystem
            // 
            this.lbl_TearsSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TearsSystem.AutoSize = true;
            this.lbl_TearsSystem.Location = new System.Drawing.Point(482, 97);
            this.lbl_TearsSystem.Name = "lbl_TearsSystem";
            this.lbl_TearsSystem.TabIndex = 49;
            this.lbl_TearsSystem.Text = "الجهاز الدمعي:";
            // 
            // txt_TearsSystemR
            // 
            this.txt_TearsSystemR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TearsSystemR.Location = new System.Drawing.Point(246, 94);
            this.txt_TearsSystemR.Name = "txt_TearsSystemR";
            this.txt_TearsSystemR.Size = new System.Drawing.Size(230, 20);
            this.txt_TearsSystemR.TabIndex = 50;
            // 
            // txt_TearsSystemL
            // 
            this.txt_TearsSystemL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TearsSystemL.Location = new System.Drawing.Point(10, 94);
            this.txt_TearsSystemL.Name = "txt_TearsSystemL";
            this.txt_TearsSystemL.Size = new System.Drawing.Size(230, 20);
            this.txt_TearsSystemL.TabIndex = 51;
            // 
            // lbl_Eyelids
            // 
            this.lbl_Eyelids.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Eyelids.AutoSize = true;
            this.lbl_Eyelids.Location = new System.Drawing.Point(482, 122);
            this.lbl_Eyelids.Name = "lbl_Eyelids";
            this.lbl_Eyelids.TabIndex = 52;
            this.lbl_Eyelids.Text = "الأجفان:";
            // 
            // txt_EyelidsR
            // 
            this.txt_EyelidsR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyelidsR.Location = new System.Drawing.Point(246, 119);
            this.txt_EyelidsR.Name = "txt_EyelidsR";
            this.txt_EyelidsR.Size = new System.Drawing.Size(230, 20);
            this.txt_EyelidsR.TabIndex = 53;
            // 
            // txt_EyelidsL
            // 
            this.txt_EyelidsL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyelidsL.Location = new System.Drawing.Point(10, 119);
            this.txt_EyelidsL.Name = "txt_EyelidsL";
            this.txt_EyelidsL.Size = new System.Drawing.Size(230, 20);
            this.txt_EyelidsL.TabIndex = 54;
            // 
            // lbl_FromPieceTest
            // 
            this.lbl_FromPieceTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_FromPieceTest.AutoSize = true;
            this.lbl_FromPieceTest.Location = new System.Drawing.Point(482, 147);
            this.lbl_FromPieceTest.Name = "lbl_FromPieceTest";
            this.lbl_FromPieceTest.TabIndex = 55;
            this.lbl_FromPieceTest.Text = "فحص القطعة الأمامية:";
            // 
            // txt_FromPieceTestR
            // 
            this.txt_FromPieceTestR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FromPieceTestR.Location = new System.Drawing.Point(246, 144);
            this.txt_FromPieceTestR.Name = "txt_FromPieceTestR";
            this.txt_FromPieceTestR.Size = new System.Drawing.Size(230, 20);
            this.txt_FromPieceTestR.TabIndex = 56;
            // 
            // txt_FromPieceTestL
            // 
            this.txt_FromPieceTestL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FromPieceTestL.Location = new System.Drawing.Point(10, 144);
            this.txt_FromPieceTestL.Name = "txt_FromPieceTestL";
            this.txt_FromPieceTestL.Size = new System.Drawing.Size(230, 20);
            this.txt_FromPieceTestL.TabIndex = 57;
            // 
            // lbl_FronHouseCorner
            // 
            this.lbl_FronHouseCorner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_FronHouseCorner.AutoSize = true;
            this.lbl_FronHouseCorner.Location = new System.Drawing.Point(482, 172);
            this.lbl_FronHouseCorner.Name = "lbl_FronHouseCorner";
            this.lbl_FronHouseCorner.TabIndex = 58;
            this.lbl_FronHouseCorner.Text = "زاوية البيت الأمامي:";
            // 
            // txt_FronHouseCornerR
            // 
            this.txt_FronHouseCornerR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FronHouseCornerR.Location = new System.Drawing.Point(246, 169);
            this.txt_FronHouseCornerR.Name = "txt_FronHouseCornerR";
            this.txt_FronHouseCornerR.Size = new System.Drawing.Size(230, 20);
            this.txt_FronHouseCornerR.TabIndex = 59;
            // 
            // txt_FronHouseCornerL
            // 
            this.txt_FronHouseCornerL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FronHouseCornerL.Location = new System.Drawing.Point(10, 169);
            this.txt_FronHouseCornerL.Name = "txt_FronHouseCornerL";
            this.txt_FronHouseCornerL.Size = new System.Drawing.Size(230, 20);
            this.txt_FronHouseCornerL.TabIndex = 60;
            // 
            // lbl_FarSquintDegree
            // 
            this.lbl_FarSquintDegree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_FarSquintDegree.AutoSize = true;
            this.lbl_FarSquintDegree.Location = new System.Drawing.Point(482, 197);
            this.lbl_FarSquintDegree.Name = "lbl_FarSquintDegree";
            this.lbl_FarSquintDegree.TabIndex = 61;
            this.lbl_FarSquintDegree.Text = "درجة الحول للبعيد:";
            // 
            // txt_FarSquintDegreeR
            // 
            this.txt_FarSquintDegreeR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FarSquintDegreeR.Location = new System.Drawing.Point(246, 194);
            this.txt_FarSquintDegreeR.Name = "txt_FarSquintDegreeR";
            this.txt_FarSquintDegreeR.Size = new System.Drawing.Size(230, 20);
            this.txt_FarSquintDegreeR.TabIndex = 62;
            // 
            // txt_FarSquintDegreeL
            // 
            this.txt_FarSquintDegreeL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FarSquintDegreeL.Location = new System.Drawing.Point(10, 194);
            this.txt_FarSquintDegreeL.Name = "txt_FarSquintDegreeL";
            this.txt_FarSquintDegreeL.Size = new System.Drawing.Size(230, 20);
            this.txt_FarSquintDegreeL.TabIndex = 63;
            // 
            // lbl_NearSquintDegree
            // 
            this.lbl_NearSquintDegree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NearSquintDegree.AutoSize = true;
            this.lbl_NearSquintDegree.Location = new System.Drawing.Point(482, 222);
            this.lbl_NearSquintDegree.Name = "lbl_NearSquintDegree";
            this.lbl_NearSquintDegree.TabIndex = 64;
            this.lbl_NearSquintDegree.Text = "درجة الحول للقريب:";
            // 
            // txt_NearSquintDegreeR
            // 
            this.txt_NearSquintDegreeR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearSquintDegreeR.Location = new System.Drawing.Point(246, 219);
            this.txt_NearSquintDegreeR.Name = "txt_NearSquintDegreeR";
            this.txt_NearSquintDegreeR.Size = new System.Drawing.Size(230, 20);
            this.txt_NearSquintDegreeR.TabIndex = 65;
            // 
            // txt_NearSquintDegreeL
            // 
            this.txt_NearSquintDegreeL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearSquintDegreeL.Location = new System.Drawing.Point(10, 219);
            this.txt_NearSquintDegreeL.Name = "txt_NearSquintDegreeL";
            this.txt_NearSquintDegreeL.Size = new System.Drawing.Size(230, 20);
            this.txt_NearSquintDegreeL.TabIndex = 66;
            // 
            // lbl_SquintwithGlassDegree
            // 
            this.lbl_SquintwithGlassDegree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SquintwithGlassDegree.AutoSize = true;
            this.lbl_SquintwithGlassDegree.Location = new System.Drawing.Point(482, 247);
            this.lbl_SquintwithGlassDegree.Name = "lbl_SquintwithGlassDegree";
            this.lbl_SquintwithGlassDegree.TabIndex = 67;
            this.lbl_SquintwithGlassDegree.Text = "درجة الحول مع النظارة:";
            // 
            // txt_SquintwithGlassDegreeR
            // 
            this.txt_SquintwithGlassDegreeR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SquintwithGlassDegreeR.Location = new System.Drawing.Point(246, 244);
            this.txt_SquintwithGlassDegreeR.Name = "txt_SquintwithGlassDegreeR";
            this.txt_SquintwithGlassDegreeR.Size = new System.Drawing.Size(230, 20);
            this.txt_SquintwithGlassDegreeR.TabIndex = 68;
            // 
            // txt_SquintwithGlassDegreeL
            // 
            this.txt_SquintwithGlassDegreeL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SquintwithGlassDegreeL.Location = new System.Drawing.Point(10, 244);
            this.txt_SquintwithGlassDegreeL.Name = "txt_SquintwithGlassDegreeL";
            this.txt_SquintwithGlassDegreeL.Size = new System.Drawing.Size(230, 20);
            this.txt_SquintwithGlassDegreeL.TabIndex = 69;
            // 
            // lbl_SquintNoGlassDegree
            // 
            this.lbl_SquintNoGlassDegree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SquintNoGlassDegree.AutoSize = true;
            this.lbl_SquintNoGlassDegree.Location = new System.Drawing.Point(482, 272);
            this.lbl_SquintNoGlassDegree.Name = "lbl_SquintNoGlassDegree";
            this.lbl_SquintNoGlassDegree.TabIndex = 70;
            this.lbl_SquintNoGlassDegree.Text = "درجة الحول بدون نظارة:";
            // 
            // txt_SquintNoGlassDegreeR
            // 
            this.txt_SquintNoGlassDegreeR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SquintNoGlassDegreeR.Location = new System.Drawing.Point(246, 269);
            this.txt_SquintNoGlassDegreeR.Name = "txt_SquintNoGlassDegreeR";
            this.txt_SquintNoGlassDegreeR.Size = new System.Drawing.Size(230, 20);
            this.txt_SquintNoGlassDegreeR.TabIndex = 71;
            // 
            // txt_SquintNoGlassDegreeL
            // 
            this.txt_SquintNoGlassDegreeL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SquintNoGlassDegreeL.Location = new System.Drawing.Point(10, 269);
            this.txt_SquintNoGlassDegreeL.Name = "txt_SquintNoGlassDegreeL";
            this.txt_SquintNoGlassDegreeL.Size = new System.Drawing.Size(230, 20);
            this.txt_SquintNoGlassDegreeL.TabIndex = 72;
            // 
            // lbl_EyePressure
            // 
            this.lbl_EyePressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_EyePressure.AutoSize = true;
            this.lbl_EyePressure.Location = new System.Drawing.Point(482, 297);
            this.lbl_EyePressure.Name = "lbl_EyePressure";
            this.lbl_EyePressure.TabIndex = 73;
            this.lbl_EyePressure.Text = "ضغط العين:";
            // 
            // txt_EyePressureR
            // 
            this.txt_EyePressureR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyePressureR.Location = new System.Drawing.Point(246, 294);
            this.txt_EyePressureR.Name = "txt_EyePressureR";
            this.txt_EyePressureR.Size = new System.Drawing.Size(230, 20);
            this.txt_EyePressureR.TabIndex = 74;
            // 
            // txt_EyePressureL
            // 
            this.txt_EyePressureL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyePressureL.Location = new System.Drawing.Point(10, 294);
            this.txt_EyePressureL.Name = "txt_EyePressureL";
            this.txt_EyePressureL.Size = new System.Drawing.Size(230, 20);
            this.txt_EyePressureL.TabIndex = 75;
            // 
            // lbl_EyeBottom
            // 
            this.lbl_EyeBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_EyeBottom.AutoSize = true;
            this.lbl_EyeBottom.Location = new System.Drawing.Point(482, 322);
            this.lbl_EyeBottom.Name = "lbl_EyeBottom";
            this.lbl_EyeBottom.TabIndex = 76;
            this.lbl_EyeBottom.Text = "قاع العين:";
            // 
            // txt_EyeBottomR
            // 
            this.txt_EyeBottomR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyeBottomR.Location = new System.Drawing.Point(246, 319);
            this.txt_EyeBottomR.Name = "txt_EyeBottomR";
            this.txt_EyeBottomR.Size = new System.Drawing.Size(230, 20);
            this.txt_EyeBottomR.TabIndex = 77;
            // 
            // txt_EyeBottomL
            // 
            this.txt_EyeBottomL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_EyeBottomL.Location = new System.Drawing.Point(10, 319);
            this.txt_EyeBottomL.Name = "txt_EyeBottomL";
            this.txt_EyeBottomL.Size = new System.Drawing.Size(230, 20);
            this.txt_EyeBottomL.TabIndex = 78;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(425, 370);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 17);
            this.label15.TabIndex = 80;
            this.label15.Text = "Sph";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(342, 370);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 17);
            this.label16.TabIndex = 81;
            this.label16.Text = "Cyl";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(259, 370);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 17);
            this.label17.TabIndex = 82;
            this.label17.Text = "Ax";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(176, 370);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 17);
            this.label18.TabIndex = 83;
            this.label18.Text = "Prism";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(93, 370);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 17);
            this.label19.TabIndex = 84;
            this.label19.Text = "Base";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(10, 370);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 17);
            this.label20.TabIndex = 85;
            this.label20.Text = "Ipd";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(570, 406);
            this.label21.Name = "label21";
            this.label21.TabIndex = 86;
            this.label21.Text = "بعيد";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(570, 456);
            this.label22.Name = "label22";
            this.label22.TabIndex = 87;
            this.label22.Text = "قريب";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(510, 393);
            this.label23.Name = "label23";
            this.label23.TabIndex = 88;
            this.label23.Text = "يسار";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(510, 418);
            this.label24.Name = "label24";
            this.label24.TabIndex = 89;
            this.label24.Text = "يمين";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(510, 443);
            this.label25.Name = "label25";
            this.label25.TabIndex = 90;
            this.label25.Text = "يسار";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(510, 468);
            this.label26.Name = "label26";
            this.label26.TabIndex = 91;
            this.label26.Text = "يمين";
            // 
            // txt_DistantLSph
            // 
            this.txt_DistantLSph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLSph.Location = new System.Drawing.Point(425, 390);
            this.txt_DistantLSph.Name = "txt_DistantLSph";
            this.txt_DistantLSph.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLSph.TabIndex = 92;
            this.txt_DistantLSph.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantLCyl
            // 
            this.txt_DistantLCyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLCyl.Location = new System.Drawing.Point(342, 390);
            this.txt_DistantLCyl.Name = "txt_DistantLCyl";
            this.txt_DistantLCyl.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLCyl.TabIndex = 93;
            this.txt_DistantLCyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantLAx
            // 
            this.txt_DistantLAx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLAx.Location = new System.Drawing.Point(259, 390);
            this.txt_DistantLAx.Name = "txt_DistantLAx";
            this.txt_DistantLAx.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLAx.TabIndex = 94;
            this.txt_DistantLAx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantLPrism
            // 
            this.txt_DistantLPrism.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLPrism.Location = new System.Drawing.Point(176, 390);
            this.txt_DistantLPrism.Name = "txt_DistantLPrism";
            this.txt_DistantLPrism.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLPrism.TabIndex = 95;
            this.txt_DistantLPrism.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantLBase
            // 
            this.txt_DistantLBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLBase.Location = new System.Drawing.Point(93, 390);
            this.txt_DistantLBase.Name = "txt_DistantLBase";
            this.txt_DistantLBase.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLBase.TabIndex = 96;
            this.txt_DistantLBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantLIpd
            // 
            this.txt_DistantLIpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantLIpd.Location = new System.Drawing.Point(10, 390);
            this.txt_DistantLIpd.Name = "txt_DistantLIpd";
            this.txt_DistantLIpd.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantLIpd.TabIndex = 97;
            this.txt_DistantLIpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRSph
            // 
            this.txt_DistantRSph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRSph.Location = new System.Drawing.Point(425, 415);
            this.txt_DistantRSph.Name = "txt_DistantRSph";
            this.txt_DistantRSph.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRSph.TabIndex = 98;
            this.txt_DistantRSph.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRCyl
            // 
            this.txt_DistantRCyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRCyl.Location = new System.Drawing.Point(342, 415);
            this.txt_DistantRCyl.Name = "txt_DistantRCyl";
            this.txt_DistantRCyl.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRCyl.TabIndex = 99;
            this.txt_DistantRCyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRAx
            // 
            this.txt_DistantRAx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRAx.Location = new System.Drawing.Point(259, 415);
            this.txt_DistantRAx.Name = "txt_DistantRAx";
            this.txt_DistantRAx.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRAx.TabIndex = 100;
            this.txt_DistantRAx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRPrism
            // 
            this.txt_DistantRPrism.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRPrism.Location = new System.Drawing.Point(176, 415);
            this.txt_DistantRPrism.Name = "txt_DistantRPrism";
            this.txt_DistantRPrism.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRPrism.TabIndex = 101;
            this.txt_DistantRPrism.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRBase
            // 
            this.txt_DistantRBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRBase.Location = new System.Drawing.Point(93, 415);
            this.txt_DistantRBase.Name = "txt_DistantRBase";
            this.txt_DistantRBase.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRBase.TabIndex = 102;
            this.txt_DistantRBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_DistantRIpd
            // 
            this.txt_DistantRIpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DistantRIpd.Location = new System.Drawing.Point(10, 415);
            this.txt_DistantRIpd.Name = "txt_DistantRIpd";
            this.txt_DistantRIpd.Size = new System.Drawing.Size(78, 20);
            this.txt_DistantRIpd.TabIndex = 103;
            this.txt_DistantRIpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLSph
            // 
            this.txt_NearLSph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLSph.Location = new System.Drawing.Point(425, 440);
            this.txt_NearLSph.Name = "txt_NearLSph";
            this.txt_NearLSph.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLSph.TabIndex = 104;
            this.txt_NearLSph.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLCyl
            // 
            this.txt_NearLCyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLCyl.Location = new System.Drawing.Point(342, 440);
            this.txt_NearLCyl.Name = "txt_NearLCyl";
            this.txt_NearLCyl.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLCyl.TabIndex = 105;
            this.txt_NearLCyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLAx
            // 
            this.txt_NearLAx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLAx.Location = new System.Drawing.Point(259, 440);
            this.txt_NearLAx.Name = "txt_NearLAx";
            this.txt_NearLAx.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLAx.TabIndex = 106;
            this.txt_NearLAx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLPrism
            // 
            this.txt_NearLPrism.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLPrism.Location = new System.Drawing.Point(176, 440);
            this.txt_NearLPrism.Name = "txt_NearLPrism";
            this.txt_NearLPrism.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLPrism.TabIndex = 107;
            this.txt_NearLPrism.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLBase
            // 
            this.txt_NearLBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLBase.Location = new System.Drawing.Point(93, 440);
            this.txt_NearLBase.Name = "txt_NearLBase";
            this.txt_NearLBase.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLBase.TabIndex = 108;
            this.txt_NearLBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearLIpd
            // 
            this.txt_NearLIpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearLIpd.Location = new System.Drawing.Point(10, 440);
            this.txt_NearLIpd.Name = "txt_NearLIpd";
            this.txt_NearLIpd.Size = new System.Drawing.Size(78, 20);
            this.txt_NearLIpd.TabIndex = 109;
            this.txt_NearLIpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRSph
            // 
            this.txt_NearRSph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRSph.Location = new System.Drawing.Point(425, 465);
            this.txt_NearRSph.Name = "txt_NearRSph";
            this.txt_NearRSph.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRSph.TabIndex = 110;
            this.txt_NearRSph.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRCyl
            // 
            this.txt_NearRCyl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRCyl.Location = new System.Drawing.Point(342, 465);
            this.txt_NearRCyl.Name = "txt_NearRCyl";
            this.txt_NearRCyl.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRCyl.TabIndex = 111;
            this.txt_NearRCyl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRAx
            // 
            this.txt_NearRAx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRAx.Location = new System.Drawing.Point(259, 465);
            this.txt_NearRAx.Name = "txt_NearRAx";
            this.txt_NearRAx.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRAx.TabIndex = 112;
            this.txt_NearRAx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRPrism
            // 
            this.txt_NearRPrism.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRPrism.Location = new System.Drawing.Point(176, 465);
            this.txt_NearRPrism.Name = "txt_NearRPrism";
            this.txt_NearRPrism.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRPrism.TabIndex = 113;
            this.txt_NearRPrism.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRBase
            // 
            this.txt_NearRBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRBase.Location = new System.Drawing.Point(93, 465);
            this.txt_NearRBase.Name = "txt_NearRBase";
            this.txt_NearRBase.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRBase.TabIndex = 114;
            this.txt_NearRBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // txt_NearRIpd
            // 
            this.txt_NearRIpd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_NearRIpd.Location = new System.Drawing.Point(10, 465);
            this.txt_NearRIpd.Name = "txt_NearRIpd";
            this.txt_NearRIpd.Size = new System.Drawing.Size(78, 20);
            this.txt_NearRIpd.TabIndex = 115;
            this.txt_NearRIpd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_DistantLSph_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(575, 507);
            this.label3.Name = "label3";
            this.label3.TabIndex = 116;
            this.label3.Text = "نوع العدسات:";
            // 
            // cbx_LensesType
            // 
            this.cbx_LensesType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_LensesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_LensesType.FormattingEnabled = true;
            this.cbx_LensesType.Location = new System.Drawing.Point(385, 504);
            this.cbx_LensesType.Name = "cbx_LensesType";
            this.cbx_LensesType.Size = new System.Drawing.Size(185, 21);
            this.cbx_LensesType.TabIndex = 117;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_btn_openVisitPersFrm);
            this.panel1.Controls.Add(this.btn_openVisitAikoFrm);
            this.panel1.Controls.Add(this.btn_openVisitEndoscopyFrm);
            this.panel1.Controls.Add(this.btn_openVisitAnalysisFrm);
            this.panel1.Controls.Add(this.btn_showTab_analysisRequist);
            this.panel1.Controls.Add(this.btn_openEyeImageRequest);
            this.panel1.Controls.Add(this.btn_openVisitReviewFrm);
            this.panel1.Controls.Add(this.btn_Surgery);
            this.panel1.Location = new System.Drawing.Point(10, 588);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1035, 36);
            this.panel1.TabIndex = 118;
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
            this.btn_btn_openVisitPersFrm.Location = new System.Drawing.Point(906, 3);
            this.btn_btn_openVisitPersFrm.Name = "btn_btn_openVisitPersFrm";
            this.btn_btn_openVisitPersFrm.Size = new System.Drawing.Size(125, 30);
            this.btn_btn_openVisitPersFrm.TabIndex = 119;
            this.btn_btn_openVisitPersFrm.Text = "اعداد وصفة";
            this.btn_btn_openVisitPersFrm.UseVisualStyleBackColor = false;
            this.btn_btn_openVisitPersFrm.Click += new System.EventHandler(this.btn_openVisitPersFrm_Click);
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
            this.btn_openVisitAikoFrm.Location = new System.Drawing.Point(777, 3);
            this.btn_openVisitAikoFrm.Name = "btn_openVisitAikoFrm";
            this.btn_openVisitAikoFrm.Size = new System.Drawing.Size(125, 30);
            this.btn_openVisitAikoFrm.TabIndex = 120;
            this.btn_openVisitAikoFrm.Text = "صور شعاعية";
            this.btn_openVisitAikoFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAikoFrm.Click += new System.EventHandler(this.btn_openVisitAikoFrm_Click);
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
            this.btn_openVisitEndoscopyFrm.Location = new System.Drawing.Point(648, 3);
            this.btn_openVisitEndoscopyFrm.Name = "btn_openVisitEndoscopyFrm";
            this.btn_openVisitEndoscopyFrm.Size = new System.Drawing.Size(125, 30);
            this.btn_openVisitEndoscopyFrm.TabIndex = 121;
            this.btn_openVisitEndoscopyFrm.Text = "اضافة فيديو";
            this.btn_openVisitEndoscopyFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitEndoscopyFrm.Click += new System.EventHandler(this.btn_openVisitEndoscopyFrm_Click);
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
            this.btn_openVisitAnalysisFrm.Location = new System.Drawing.Point(519, 3);
            this.btn_openVisitAnalysisFrm.Name = "btn_openVisitAnalysisFrm";
            this.btn_openVisitAnalysisFrm.Size = new System.Drawing.Size(125, 30);
            this.btn_openVisitAnalysisFrm.TabIndex = 122;
            this.btn_openVisitAnalysisFrm.Text = "تحاليل مخبر";
            this.btn_openVisitAnalysisFrm.UseVisualStyleBackColor = false;
            this.btn_openVisitAnalysisFrm.Click += new System.EventHandler(this.btn_openVisitAnalysisFrm_Click);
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
            this.btn_showTab_analysisRequist.Location = new System.Drawing.Point(390, 3);
            this.btn_showTab_analysisRequist.Name = "btn_showTab_analysisRequist";
            this.btn_showTab_analysisRequist.Size = new System.Drawing.Size(125, 30);
            this.btn_showTab_analysisRequist.TabIndex = 123;
            this.btn_showTab_analysisRequist.Text = "طلب تحاليل";
            this.btn_showTab_analysisRequist.UseVisualStyleBackColor = false;
            this.btn_showTab_analysisRequist.Click += new System.EventHandler(this.btn_analysisRequist_Click);
            // 
            // btn_openEyeImageRequest
            // 
            this.btn_openEyeImageRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_openEyeImageRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn_openEyeImageRequest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_openEyeImageRequest.FlatAppearance.BorderSize = 0;
            this.btn_openEyeImageRequest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btn_openEyeImageRequest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_openEyeImageRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_openEyeImageRequest.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_openEyeImageRequest.Location = new System.Drawing.Point(261, 3);
            this.btn_openEyeImageRequest.Name = "btn_openEyeImageRequest";
            this.btn_openEyeImageRequest.Size = new System.Drawing.Size(125, 30);
            this.btn_openEyeImageRequest.TabIndex = 124;
            this.btn_openEyeImageRequest.Text = "طلب صور";
            this.btn_openEyeImageRequest.UseVisualStyleBackColor = false;
            this.btn_openEyeImageRequest.Click += new System.EventHandler(this.btn_openEyeImageRequest_Click);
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
            this.btn_openVisitReviewFrm.Location = new System.Drawing.Point(132, 3);
            this.btn_openVisitReviewFrm.Name = "btn_openVisitReviewFrm";
            this.btn_openVisitReviewFrm.Size = new System.Drawing.Size(125, 30);
            this.btn_openVisitReviewFrm.TabIndex = 125;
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
            this.btn_Surgery.Location = new System.Drawing.Point(3, 3);
            this.btn_Surgery.Name = "btn_Surgery";
            this.btn_Surgery.Size = new System.Drawing.Size(125, 30);
            this.btn_Surgery.TabIndex = 126;
            this.btn_Surgery.Text = "عمل جراحي";
            this.btn_Surgery.UseVisualStyleBackColor = false;
            this.btn_Surgery.Click += new System.EventHandler(this.btn_Surgery_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btn_save);
            this.panel2.Controls.Add(this.btn_save_close);
            this.panel2.Controls.Add(this.btn_new);
            this.panel2.Controls.Add(this.btn_perPrint);
            this.panel2.Controls.Add(this.btn_visitDetailsRepot);
            this.panel2.Controls.Add(this.btn_glassesRequest);
            this.panel2.Controls.Add(this.btn_export);
            this.panel2.Controls.Add(this.btn_close);
            this.panel2.Location = new System.Drawing.Point(10, 626);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1035, 48);
            this.panel2.TabIndex = 127;
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(906, 3);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(125, 42);
            this.btn_save.TabIndex = 128;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_save_close
            // 
            this.btn_save_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save_close.BackColor = System.Drawing.Color.White;
            this.btn_save_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save_close.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save_close.Location = new System.Drawing.Point(777, 3);
            this.btn_save_close.Name = "btn_save_close";
            this.btn_save_close.Size = new System.Drawing.Size(125, 42);
            this.btn_save_close.TabIndex = 129;
            this.btn_save_close.Text = "حفظ وإغلاق";
            this.btn_save_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save_close.UseVisualStyleBackColor = false;
            this.btn_save_close.Click += new System.EventHandler(this.btn_save_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(648, 3);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(125, 42);
            this.btn_new.TabIndex = 130;
            this.btn_new.Text = "زيارة جديدة";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_perPrint
            // 
            this.btn_perPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_perPrint.BackColor = System.Drawing.Color.White;
            this.btn_perPrint.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_perPrint.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_perPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_perPrint.Location = new System.Drawing.Point(519, 3);
            this.btn_perPrint.Name = "btn_perPrint";
            this.btn_perPrint.Size = new System.Drawing.Size(125, 42);
            this.btn_perPrint.TabIndex = 131;
            this.btn_perPrint.Text = "طباعة تقرير";
            this.btn_perPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_perPrint.UseVisualStyleBackColor = false;
            this.btn_perPrint.Click += new System.EventHandler(this.btn_perPrint_Click);
            // 
            // btn_visitDetailsRepot
            // 
            this.btn_visitDetailsRepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_visitDetailsRepot.BackColor = System.Drawing.Color.White;
            this.btn_visitDetailsRepot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_visitDetailsRepot.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_visitDetailsRepot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_visitDetailsRepot.Location = new System.Drawing.Point(390, 3);
            this.btn_visitDetailsRepot.Name = "btn_visitDetailsRepot";
            this.btn_visitDetailsRepot.Size = new System.Drawing.Size(125, 42);
            this.btn_visitDetailsRepot.TabIndex = 132;
            this.btn_visitDetailsRepot.Text = "تقرير تفاصيل الزيارة";
            this.btn_visitDetailsRepot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_visitDetailsRepot.UseVisualStyleBackColor = false;
            this.btn_visitDetailsRepot.Click += new System.EventHandler(this.btn_visitDetailsRepot_Click);
            // 
            // btn_glassesRequest
            // 
            this.btn_glassesRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_glassesRequest.BackColor = System.Drawing.Color.White;
            this.btn_glassesRequest.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_glassesRequest.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_glassesRequest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_glassesRequest.Location = new System.Drawing.Point(261, 3);
            this.btn_glassesRequest.Name = "btn_glassesRequest";
            this.btn_glassesRequest.Size = new System.Drawing.Size(125, 42);
            this.btn_glassesRequest.TabIndex = 133;
            this.btn_glassesRequest.Text = "طلب نظارة";
            this.btn_glassesRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_glassesRequest.UseVisualStyleBackColor = false;
            this.btn_glassesRequest.Click += new System.EventHandler(this.btn_glassesRequest_Click);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(132, 3);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(125, 42);
            this.btn_export.TabIndex = 134;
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
            this.btn_close.Location = new System.Drawing.Point(3, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(125, 42);
            this.btn_close.TabIndex = 135;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_new,
            this.ts_close});
            this.statusStrip1.Location = new System.Drawing.Point(3, 677);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1048, 22);
            this.statusStrip1.TabIndex = 136;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Name = "ts_save";
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_new
            // 
            this.ts_new.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_new.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_new.Name = "ts_new";
            this.ts_new.Text = "F10 زيارة جديدة";
            // 
            // ts_close
            // 
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Text = "F4 خروج";
            // 
            // ofd_openImagePath
            // 
            this.ofd_openImagePath.RestoreDirectory = true;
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
            // OphthalVisitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(1060, 708);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "OphthalVisitFrm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارة عينية";
            this.Load += new System.EventHandler(this.OphthalVisitFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OphthalVisitFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            this.gbx_visitInfo.ResumeLayout(false);
            this.gbx_visitInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbx_visitInfo2.ResumeLayout(false);
            this.gbx_visitInfo2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
