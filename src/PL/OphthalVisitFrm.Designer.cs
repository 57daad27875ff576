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
            Int32 _VID = Convert.ToInt32(txt_visId.Text);
            DataTable dt_hasOffers = DBC.Perscription.GetAllPerscriptionByVisitID(_VID);
            DataTable dt_isMain_true = DBC.ResultLab.GetAllResultLabByMainAndVisitID(_VID, true);
            DataTable dt_isMain_false = DBC.ResultLab.GetAllResultLabByMainAndVisitID(_VID, false);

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
                            if (extraPropeties.LensesType.ToString() != "-1")
                            {
                                if (extraPropeties.LensesType.ToString() == "1")
                                    report.SetParameterValue("LensesType", "عادية");
                                if (extraPropeties.LensesType.ToString() == "2")
                                    report.SetParameterValue("LensesType", "ليزرية");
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

    }
}
