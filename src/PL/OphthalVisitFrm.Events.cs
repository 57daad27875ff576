/*
 * Partial WinForms handlers for an eye-visit editor that works in two modes, "New" and "update",
 * chosen in Load from a List<string> passed through Tag. Save handlers rebuild a VisitEye and a
 * Patient from the form fields, check the patient first and then the visit, and write both in one
 * call before storing images, video and new words. The sub-dialogs for surgery, payment, lab
 * analysis, reviews, Aiko images and prescriptions get cached state from fields on this form and
 * hand their edits back after ShowDialog returns. Those edits are only persisted later, when a
 * save runs. Printing fills a Crystal report from the same rebuilt objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using ClinicApp.DBC;
using ClinicApp.Ophthalmology.DBC;
using ClinicApp.Ophthalmology.PL;
using CrystalDecisions.CrystalReports.Engine;
using ClinicApp.BL;
using ClinicApp.DAL;
using AxWMPLib;
using ClinicApp.Properties;

namespace ClinicApp.PL
{
    public partial class OphthalVisitFrm : Form
    {
        /// <summary>
        /// Scans payDeList in order and returns the Amount of the first detail whose DetailID
        /// matches, as a string. With no match it returns an empty string, which callers pass on as
        /// the initial value. For example, with details {ID 1, Amount 50} and {ID 2, Amount 20},
        /// asking for 1 gives "50" and asking for 3 gives "". payDeList must not be null here.
        /// </summary>
        private string GetVisitPaymentDetailAmountByTag(int _detialsTypeID)
        {
            for (int i = 0; i < payDeList.Count; i++)
            {
                if (payDeList[i].DetailID == _detialsTypeID)
                {
                    return payDeList[i].Amount.ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Fills the combo boxes before any visit data is loaded, so setItemDataOnForm can select
        /// values in them.
        /// </summary>
        private void OphthalVisitFrm_Load(object sender, EventArgs e)
        {
            FillComboBoxData();
            // These two messages follow the form's own culture field. The print handler reads
            // System_Varibles._CULTURE instead.
            if (culutre == "ar")
            {
                savedDone = "تم الحفظ";
                errorOccurred = "حدث خطأ";
            }
            else
            {
                savedDone = "Saved Done";
                errorOccurred = "Error Ocurred";
            }
            // The Tag list holds the mode at index 0 and the patient id at index 1, plus the visit
            // id at index 2 only in "update" mode. If Tag is null, the switch below uses whatever
            // form_mode already held.
            if (this.Tag != null)
            {
                List<string> passedValues = (List<string>)this.Tag;
                form_mode = passedValues[0];
                pID = Convert.ToInt32(passedValues[1]);
                // The mode strings are compared case-sensitively, so "New" and "update" must be
                // spelled exactly this way by the caller.
                if (form_mode == "update")
                {
                    vID = Convert.ToInt32(passedValues[2]);
                }
            }
            switch (form_mode)
            {
                case "New":
                    // SetNewItemId runs before txt_visId.Text is parsed below. If that box is
                    // empty or not an integer, Convert.ToInt32 throws a FormatException.
                    SetNewItemId();
                    btn_export.Enabled = false;
                    // A new visit gets a fresh payment with no details, price slice 1, zero
                    // discount, and an amount looked up for that slice. The payment dialog later
                    // receives this object, so its opening total is this slice amount.
                    visPay = new VisitPayment();
                    payDeList = new List<PaymentDetails>();
                    visPay.PID = VisitPayment.GetNewVisitPaymentID();
                    visPay.VID = Convert.ToInt32(txt_visId.Text);
                    visPay.SID = 1;
                    visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
                    visPay.Discount = 0.0f;
                    visPay.Info = "";
                    lbl_visPayValue.Text = visPay.Amount.ToString();
                    break;
                case "update":
                    // vis is filled by reference. The patient id from Tag is then replaced by the
                    // visit's own PID, so the visit record decides which patient is shown.
                    Visit.GetVisitById(vID, ref vis);
                    pID = vis.PID;
                    setItemDataOnForm(vis);
                    break;
                default:
                    break;
            }
            // Runs in every mode, after pID has been set by either Tag or the loaded visit.
            FillPatientInfo();
            txt_VisualCapabilitiesL.Focus();
        }
        /// <summary>
        /// Shortcut keys go through PerformClick, so they follow the same code paths as clicking
        /// the buttons: F8 saves, F10 starts a new visit and F4 closes.
        /// </summary>
        private void OphthalVisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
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
                case Keys.F4:
                    {
                        btn_close.PerformClick();
                        break;
                    }
                // Enter is turned into a Tab keystroke so that data entry moves to the next field
                // instead of activating a default button.
                case Keys.Enter:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
                case Keys.F9:
                    {
                        break;
                    }
                default:
                    break;
            }

        }
        #region Buttons events
        /// <summary>
        /// Each save works on new VisitEye and Patient objects built from the current field values,
        /// not on the loaded vis. The patient is checked before the visit, and each failure shows
        /// that object's validation text.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                #region validation
                switch (form_mode)
                {
                    case "New":
                        Visit newVis = new VisitEye();
                        Patient _pat = new Patient();
                        InstanceItemObject(newVis);
                        InstancePatientObject(_pat);
                        if (_pat.Is_Valid == true)
                        {
                            // Only a new visit is checked with Is_Exist, so a duplicate is
                            // rejected before the insert. The update branch skips this check
                            // because the record is expected to exist.
                            if (newVis.Is_valid && !newVis.Is_Exist())
                            {
                                // The visit insert and the patient update go through one call.
                                // Images, video and words are saved only after that call returns
                                // true.
                                if (Visit.AddVisit_UpdatePatientInfo_Doctor(newVis, _pat, pID) == true)
                                {
                                    // If SaveImagesVideo or SaveNewWords throws, the visit is
                                    // already stored, but the success message is not shown. The
                                    // catch below shows the error instead.
                                    SaveImagesVideo(newVis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // After a successful insert the form stays in "New" mode with
                                    // cleared fields and a fresh id, ready for the next visit.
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
                                MessageBox.Show(newVis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        break;
                    case "update":
                        Visit updateVis = new VisitEye();
                        Patient _patItem = new Patient();
                        InstanceItemObject(updateVis);
                        InstancePatientObject(_patItem);
                        if (_patItem.Is_Valid == true)
                        {
                            if (updateVis.Is_valid)
                            {
                                // The visit id comes from the rebuilt object and the patient id
                                // from the pID field. After a successful update the form keeps its
                                // data and stays in "update" mode.
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(updateVis, updateVis.VID, _patItem, pID) == true)
                                {
                                    SaveImagesVideo(updateVis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(updateVis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_patItem.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    default:
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Focus goes back to the first exam field whether the save succeeded, failed
            // validation or threw.
            txt_VisualCapabilitiesL.Focus();
        }
        /// <summary>
        /// Runs the same validation and save sequence as btn_save_Click. On success it closes the
        /// form instead of resetting it, and on any failure the form stays open.
        /// </summary>
        private void btn_save_close_Click(object sender, EventArgs e)
        {
            try
            {
                #region validation
                switch (form_mode)
                {
                    case "New":
                        Visit newVis = new VisitEye();
                        Patient _pat = new Patient();
                        InstanceItemObject(newVis);
                        InstancePatientObject(_pat);
                        if (_pat.Is_Valid == true)
                        {
                            if (newVis.Is_valid && !newVis.Is_Exist())
                            {
                                if (Visit.AddVisit_UpdatePatientInfo_Doctor(newVis, _pat, pID) == true)
                                {
                                    SaveImagesVideo(newVis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(newVis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        break;
                    case "update":
                        Visit updateVis = new VisitEye();
                        Patient _patItem = new Patient();
                        InstanceItemObject(updateVis);
                        InstancePatientObject(_patItem);
                        if (_patItem.Is_Valid == true)
                        {
                            if (updateVis.Is_valid)
                            {
                                if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(updateVis, updateVis.VID, _patItem, pID) == true)
                                {
                                    SaveImagesVideo(updateVis.AikoImgUrl);
                                    SaveNewWords();
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(updateVis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(_patItem.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    default:
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            txt_VisualCapabilitiesL.Focus();
        }
        /// <summary>
        /// Switches to "New" mode and clears the fields. Cached sub-dialog state such as visPay is
        /// not reassigned here.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            txt_VisualCapabilitiesL.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter and Tab are not passed to MyTools.KeyPressEnter. They are left to the form's
        /// KeyDown handling and normal focus movement.
        /// </summary>
        private void cbx_pat_blood_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t' )
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }
        /// <summary>
        /// The patient id is parsed from txt_patId.Text, and the visit id comes from vID. Load
        /// assigns vID only in "update" mode.
        /// </summary>
        private void btn_Surgery_Click(object sender, EventArgs e)
        {
            SurgeryFrm surFrm = new SurgeryFrm();
            surFrm.Form_mode = form_mode;
            surFrm.pID = Convert.ToInt32(txt_patId.Text);
            surFrm.vID =vID ;
            surFrm.txt_patName.Text = txt_patName.Text;
            surFrm.VisitDate = dtp_visDate.Value;
            // A surgery cached from an earlier dialog is reused, so edits made in this session
            // survive reopening. Otherwise, in "update" mode, the stored surgery is fetched, and
            // the dialog is switched to "New" when the visit has none.
            if (sur != null)
            {
                surFrm.Sur = sur;
            }
            else
            {
                if (form_mode == "update")
                {
                    surFrm.Sur = Surgery.GetSurgeryByVisitId(vID);
                    if (surFrm.Sur == null)
                    {
                        surFrm.Form_mode = "New";
                    }
                }
            }
            surFrm.ShowDialog();
            // The dialog's Sur always replaces the cache after it closes, however it was closed.
            // That value is what later opens of the dialog start from.
            sur = surFrm.Sur;
        }
        /// <summary>
        /// Unlike the other dialogs, this one takes its visit id from txt_visId.Text rather than
        /// vID.
        /// </summary>
        private void btn_openVisitPaymentfrm_Click(object sender, EventArgs e)
        {
            VisitPaymentFrm visPayfrm = new VisitPaymentFrm();
            visPayfrm.PatName = pName;
            visPayfrm.VID = Convert.ToInt32(txt_visId.Text);
            visPayfrm.Form_mode = form_mode;
            // In "New" mode Load has already created visPay, so this branch hands over the cached
            // payment, its details and inDe. The lists are only assigned when non-null, so the
            // dialog keeps its own defaults otherwise.
            if (visPay != null)
            {
                visPayfrm.VisitPay = visPay;
                visPayfrm.PID = visPay.PID;
                if (payDeList != null)
                {
                    visPayfrm.PayDeList = payDeList;
                }
                if (inDe != null)
                {
                    visPayfrm.InDe = inDe;
                }
            }
            else
            {
                if (form_mode == "update")
                {
                    // This lookup only tests whether a stored payment exists. Its result is not
                    // passed on, and a missing payment switches the dialog to "New".
                    if (VisitPayment.GetVisitPaymentByVisitID(vID) == null)
                    {
                        visPayfrm.Form_mode = "New";
                    }
                }
            }
            visPayfrm.ShowDialog();
            // All three cached objects are replaced by the dialog's values after it closes. The
            // label shows the dialog's computed total, not visPay.Amount.
            visPay = visPayfrm.VisitPay;
            payDeList = visPayfrm.PayDeList;
            inDe = visPayfrm.InDe;
            lbl_visPayValue.Text = visPayfrm.total.ToString();
        }
        /// <summary>
        /// The lab list round-trips through the dialog. A null cache leaves the dialog's own list
        /// in place, and whatever it returns becomes the new cache.
        /// </summary>
        private void btn_openVisitAnalysisFrm_Click(object sender, EventArgs e)
        {
            VisitAnalysisFrm visAnap = new VisitAnalysisFrm();
            visAnap.VID = vID;
            visAnap.Form_mode = form_mode;
            visAnap.PatientName = txt_patName.Text;
            if (visitLab != null)
            {
                visAnap.LabList = visitLab;
            }
            visAnap.ShowDialog();
            visitLab = visAnap.LabList;
        }       
        /// <summary>
        /// Same round-trip pattern as the analysis dialog, with the visit date added so that
        /// reviews can be placed relative to it.
        /// </summary>
        private void btn_openVisitReviewFrm_Click(object sender, EventArgs e)
        {
            VisitReviewFrm visReview = new VisitReviewFrm();
            visReview.VID = vID;
            visReview.Form_mode = form_mode;
            visReview.VisitDate = dtp_visDate.Value;
            if (visitReview != null)
            {
                visReview.RevList = visitReview;
            }
            visReview.ShowDialog();
            visitReview = visReview.RevList;
        }
        /// <summary>
        /// The Aiko dialog receives the current image info, type, path, move flag and both image
        /// path lists. Only the lists, the move flag, the info and the type are copied back
        /// afterwards; the path is not.
        /// </summary>
        private void btn_openVisitAikoFrm_Click(object sender, EventArgs e)
        {
            VisitAikoFrm visAiko = new VisitAikoFrm();
            visAiko.VID = vID;
            visAiko.Form_mode = form_mode;
            visAiko.Aiko = aikoInfo;
            visAiko.ImgType = aikoImgType;
            visAiko.Path = aikoImgPath;
            visAiko.MoveImage = aikoMoveImage;
            visAiko.patID = txt_patId.Text;
            visAiko.patName = txt_patName.Text;
            visAiko.visDate = dtp_visDate.Value.ToShortDateString();
            if (imagesPathList != null)
            {
                visAiko.ImagesPathList = imagesPathList;
            }
            if (deletedImagesPathList != null)
            {
                visAiko.DeletedImagesPathList = deletedImagesPathList;
            }
            // Payment detail type 1 carries the Aiko charge. Its current amount, or "" when no
            // such detail exists, pre-fills the dialog.
            visAiko.value = GetVisitPaymentDetailAmountByTag(1);
            visAiko.ShowDialog();
            // Only when the dialog reports saved images is the charge it returns recorded as
            // payment detail 1. Cancelling keeps the image lists it returns but adds no payment
            // detail.
            SavedImages = visAiko.saved;
            deletedImagesPathList = visAiko.DeletedImagesPathList;
            imagesPathList = visAiko.ImagesPathList;
            aikoMoveImage = visAiko.MoveImage;
            aikoInfo = visAiko.Aiko;
            aikoImgType = visAiko.ImgType;
            if (SavedImages)
            {
                AddVisitPaymentDetails(visAiko.value, 1);
            }
        }
        /// <summary>
        /// Delegates to btn_endoscopy_Click, so both buttons share one handler.
        /// </summary>
        private void btn_openVisitEndoscopyFrm_Click(object sender, EventArgs e)
        {
            btn_endoscopy_Click(sender, e);
        }
        /// <summary>
        /// Prescriptions and selected advices round-trip through the dialog in the same way as the
        /// other cached lists.
        /// </summary>
        private void btn_openVisitPersFrm_Click(object sender, EventArgs e)
        {
            VisitPerscriptionFrm visPer = new VisitPerscriptionFrm();
            visPer.VID = vID;
            visPer.Form_mode = form_mode;
            if (visitPers != null)
            {
                visPer.PerList = visitPers;
            }
            if (advicdesSelected != null)
            {
                visPer.AdvicesSelected = advicdesSelected;
            }
            visPer.ShowDialog();
            visitPers = visPer.PerList;
            advicdesSelected = visPer.AdvicesSelected;
        }
        /// <summary>
        /// The form is dimmed while the modal request dialog is open and restored to full opacity
        /// when it closes.
        /// </summary>
        private void btn_analysisRequist_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            AnalysisRequestFrm analysisFrm = new AnalysisRequestFrm();
            analysisFrm.PatientName = txt_patName.Text;
            analysisFrm.ShowDialog();
            this.Opacity = 1;
        }
        /// <summary>
        /// Prints from the current field values, so unsaved edits appear on the report.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            // Stays false only when no printer is installed and the user answers No. In that case
            // nothing further happens.
            bool validPrinters = false;
            try
            {
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    validPrinters = true;
                }
                else
                {
                    // With no printer installed the user may still go ahead after answering Yes;
                    // the report is then shown in the viewer.
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        validPrinters = true;
                    }
                }
                if (validPrinters)
                {
                    // The objects are rebuilt from the form just as a save would do, and the same
                    // patient-then-visit validation decides whether a report is made.
                    VisitEye _visItem = new VisitEye();
                    Patient _patItem = new Patient();
                    InstanceItemObject(_visItem);
                    InstancePatientObject(_patItem);
                    if (_patItem.Is_Valid == true)
                    {
                        if (_visItem.Is_valid == true)
                        {
                            ReportClass crr = null;
                            // The English report class is used only when the global culture is
                            // exactly "en". Every other value selects the other report.
                            if (System_Varibles._CULTURE == "en")
                            {
                                crr = new Ophthalmology.Report.mreportvisitEN();
                            }
                            else
                            {
                                crr = new Ophthalmology.Report.mreportvisit();
                            }
                            crr.SetParameterValue("Doctor", System_Varibles._DOCTOR_NAME);
                            crr.SetParameterValue("DoctorAqua", System_Varibles._DOCTOR_QUALIFICATION);
                            crr.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                            crr.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);
                            crr.SetParameterValue("patID", _patItem.ID.ToString());
                            crr.SetParameterValue("patName", _patItem.FullName);
                            crr.SetParameterValue("patBlood", _patItem.Blood);
                            // IsSomke takes priority over PreSmoke. A patient with neither flag
                            // gets an empty smoking label rather than a "non-smoker" text.
                            if (_patItem.IsSomke == true)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    crr.SetParameterValue("patIssmoke", "Smoker");
                                }
                                else
                                {
                                    crr.SetParameterValue("patIssmoke", "مدخن");
                                }
                            }
                            else if (_patItem.PreSmoke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    crr.SetParameterValue("patIssmoke", "PreSmoker");
                                }
                                else
                                {
                                    crr.SetParameterValue("patIssmoke", "مدخن سابق");
                                }
                            }
                            else
                            {
                                crr.SetParameterValue("patIssmoke", "");
                            }
                            crr.SetParameterValue("patSensitive", _patItem.Sensitive);
                            crr.SetParameterValue("patoldDis", _patItem.OldDis);
                            crr.SetParameterValue("patfamilyDis", _patItem.FamilyDis);
                            crr.SetParameterValue("patPreStatus", _patItem.Prestatus);
                            crr.SetParameterValue("patPreSurgery", _patItem.PreSurgery);

                            //visit detailes params
                            crr.SetParameterValue("visID", _visItem.VID.ToString());
                            crr.SetParameterValue("visDate", _visItem.VDate.ToShortDateString());
                            crr.SetParameterValue("visOffers", _visItem.Offers);
                            crr.SetParameterValue("visStory", _visItem.Story);
                            crr.SetParameterValue("visDiagnosis", _visItem.Diagnosis);
                            crr.SetParameterValue("visTreatment", _visItem.Treatment);
                            crr.SetParameterValue("visNotes", _visItem.Notes);
                            crr.SetParameterValue("LensType", cbx_LensesType.Text);
                            // ExtraProperties is cast directly. Any other runtime type throws
                            // InvalidCastException, which the catch reports.
                            VisitEyeProps props = (VisitEyeProps)_visItem.ExtraProperties;
                            // Exam parameters follow the pattern paramN0 for the right eye and
                            // paramN1 for the left eye, with N running from 0 to 11 over the exam
                            // rows. For example, param100 is EyePressureR.
                            crr.SetParameterValue("param00", props.VisualCapabilitiesR);
                            crr.SetParameterValue("param01", props.VisualCapabilitiesL);
                            crr.SetParameterValue("param10", props.EyeMovementsR);
                            crr.SetParameterValue("param11", props.EyeMovementsL);
                            crr.SetParameterValue("param20", props.TearsSystemR);
                            crr.SetParameterValue("param21", props.TearsSystemL);
                            crr.SetParameterValue("param30", props.EyelidsR);
                            crr.SetParameterValue("param31", props.EyelidsL);
                            crr.SetParameterValue("param40", props.FromPieceTestR);
                            crr.SetParameterValue("param41", props.FromPieceTestL);
                            crr.SetParameterValue("param50", props.FronHouseCornerR);
                            crr.SetParameterValue("param51", props.FronHouseCornerL);
                            crr.SetParameterValue("param60", props.FarSquintDegreeR);
                            crr.SetParameterValue("param61", props.FarSquintDegreeL);
                            crr.SetParameterValue("param70", props.NearSquintDegreeR);
                            crr.SetParameterValue("param71", props.NearSquintDegreeL);
                            crr.SetParameterValue("param80", props.SquintwithGlassDegreeR);
                            crr.SetParameterValue("param81", props.SquintwithGlassDegreeL);
                            crr.SetParameterValue("param90", props.SquintNoGlassDegreeR);
                            crr.SetParameterValue("param91", props.SquintNoGlassDegreeL);
                            crr.SetParameterValue("param100", props.EyePressureR);
                            crr.SetParameterValue("param101", props.EyePressureL);
                            crr.SetParameterValue("param110", props.EyeBottomR);
                            crr.SetParameterValue("param111", props.EyeBottomL);

                            // Glasses parameters use glasRC. Row R is 0 for distant left, 1 for
                            // distant right, 2 for near left and 3 for near right. Column C runs 0
                            // to 5 over Sph, Cyl, Ax, Prism, Base and Ipd, so glas32 is NearRAx.
                            crr.SetParameterValue("glas00", props.DistantLSph);
                            crr.SetParameterValue("glas01", props.DistantLCyl);
                            crr.SetParameterValue("glas02", props.DistantLAx);
                            crr.SetParameterValue("glas03", props.DistantLPrism);
                            crr.SetParameterValue("glas04", props.DistantLBase);
                            crr.SetParameterValue("glas05", props.DistantLIpd);
                            crr.SetParameterValue("glas10", props.DistantRSph);
                            crr.SetParameterValue("glas11", props.DistantRCyl);
                            crr.SetParameterValue("glas12", props.DistantRAx);
                            crr.SetParameterValue("glas13", props.DistantRPrism);
                            crr.SetParameterValue("glas14", props.DistantRBase);
                            crr.SetParameterValue("glas15", props.DistantRIpd);

                            crr.SetParameterValue("glas20", props.NearLSph);
                            crr.SetParameterValue("glas21", props.NearLCyl);
                            crr.SetParameterValue("glas22", props.NearLAx);
                            crr.SetParameterValue("glas23", props.NearLPrism);
                            crr.SetParameterValue("glas24", props.NearLBase);
                            crr.SetParameterValue("glas25", props.NearLIpd);
                            crr.SetParameterValue("glas30", props.NearRSph);
                            crr.SetParameterValue("glas31", props.NearRCyl);
                            crr.SetParameterValue("glas32", props.NearRAx);
                            crr.SetParameterValue("glas33", props.NearRPrism);
                            crr.SetParameterValue("glas34", props.NearRBase);
                            crr.SetParameterValue("glas35", props.NearRIpd);

                            // The viewer is used when preview is switched on, or when no printer
                            // exists, which covers the case where the user chose to continue. The
                            // report is not disposed in this branch because the viewer keeps using
                            // it.
                            if (System_Varibles._PRINT_PREVIEW || System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                            {
                                Ophthalmology.ReportsFroms.CRReportView view = new Ophthalmology.ReportsFroms.CRReportView();
                                view._report = crr;
                                view.Show();
                            }
                            else
                            {
                                // Sends one uncollated copy, with start and end page 0 meaning all
                                // pages, and then disposes the report because nothing else holds
                                // it.
                                crr.PrintToPrinter(1, false, 0, 0);
                                crr.Dispose();
                            }

                        }
                        else
                        {
                            MessageBox.Show(_visItem.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(_patItem.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Same Enter and Tab filter as the blood combo box, but it also passes Color.Azure and
        /// true to MyTools.KeyPressEnter.
        /// </summary>
        private void txt_visWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e, Color.Azure, true);
            }
        }
        /// <summary>
        /// Uses the same dim-while-modal pattern as the analysis request, with the patient name
        /// passed to the image request dialog.
        /// </summary>
        private void btn_openEyeImageRequest_Click(object sender, EventArgs e)
        {
            Opacity = 0.75;
            ImagRequestFrm imageRequestFrm = new ImagRequestFrm();
            imageRequestFrm.PatientName = txt_patName.Text;
            imageRequestFrm.ShowDialog();
            Opacity = 1;
        }
        #endregion
    }
}
