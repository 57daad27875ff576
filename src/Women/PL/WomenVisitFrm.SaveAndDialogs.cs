/*
 * Saves, prints and opens the sub-dialogs of a visit form for women's visits. On load it reads the
 * mode and ids from the form's Tag, then either prepares a new visit with a fresh payment or loads
 * a stored visit. Save and print both build a Visit and a Patient from the controls, with
 * InstancePatientObject packing the menstrual and birth history into XML on the patient, and they
 * check the patient before the visit. Each sub-dialog handler passes the lists or objects cached
 * on this form to a modal form and takes back what that form holds when it closes, so edits
 * survive reopening. AddVisitPaymentDetails keeps the payment details and the shown total in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using ClinicApp.DBC;
using CrystalDecisions.CrystalReports.Engine;


namespace ClinicApp.Women.PL
{
    public partial class WomenVisitFrm : Form
    {
        /// <summary>
        /// Copies the patient controls onto _pat, builds a VisitWomenBasicInfo from the menstrual,
        /// marriage and birth-history fields, and stores it as one XML string in ExtraPropsXML,
        /// which btn_perPrint_Click reads back.
        /// </summary>
        private void InstancePatientObject(Patient _pat)
        {
            try
            {
                // Any parse failure below is passed on to the caller, whose catch shows it, so a
                // partly filled patient (without ExtraPropsXML) is neither saved nor printed.
                _pat.ID = Convert.ToInt32(txt_patId.Text);
                _pat.FullName = txt_patName.Text;
                _pat.Blood = cbx_pat_blood.Text;
                _pat.Sensitive = txt_patSensitive.Text;
                _pat.Prestatus = txt_patPreStatus.Text;
                _pat.PreSurgery = txt_patPreSurgery.Text;
                _pat.FamilyDis = txt_patfamilyDis.Text;
                _pat.OldDis = txt_patoldDis.Text;
                _pat.IsSomke = ckx_pat_isSomke.Checked;
                _pat.PreSmoke = ckx_pat_preSmoke.Checked;
                // The husband-name box is stored in the patient's Tag property.
                _pat.Tag = txt_husbandname.Text;

                VisitWomenBasicInfo visBInfo = new VisitWomenBasicInfo();
                
                // An empty box leaves the property at its default instead of failing the parse.
                // Non-numeric text still throws and goes to the caller.
                if(!string.IsNullOrEmpty(txt_FirstPMS.Text)){
                    visBInfo.FirstPMS = int.Parse(txt_FirstPMS.Text);
                }
                if (!string.IsNullOrEmpty(txt_FrequencyPMS.Text))
                {
                    visBInfo.FrequencytPMS = int.Parse(txt_FrequencyPMS.Text);
                }
                if (!string.IsNullOrEmpty(txt_durationPMS.Text))
                {
                    visBInfo.DurationPMS = int.Parse(txt_durationPMS.Text);
                }
                // Checkbox and picker values are always copied, unlike the number boxes above.
                visBInfo.SyncPMS = ckx_SyncPMS.Checked;
                // A DateTimePicker always has a value, so MarriedDate is set even when the user
                // never changed it.
                visBInfo.MarriedDate = dtp_MarriedDate.Value;
                
                if (!string.IsNullOrEmpty(txt_AgeDifference.Text))
                {
                    // AgeDifference is the only fractional field; float.Parse follows the current
                    // culture, so the decimal separator it accepts depends on the machine's
                    // regional settings.
                    visBInfo.AgeDifference = float.Parse(txt_AgeDifference.Text);
                }

                if (!string.IsNullOrEmpty(txt_Abortion.Text))
                {
                    visBInfo.Abortion = int.Parse(txt_Abortion.Text);
                }
                if (!string.IsNullOrEmpty(txt_Pregnancy.Text))
                {
                    visBInfo.Pregnancy = int.Parse(txt_Pregnancy.Text);
                }
                if (!string.IsNullOrEmpty(txt_Dropping.Text))
                {
                    visBInfo.Dropping = int.Parse(txt_Dropping.Text);
                }
                if (!string.IsNullOrEmpty(txt_BirthsNumber.Text))
                {
                    visBInfo.BirthsNumber = int.Parse(txt_BirthsNumber.Text);
                }
                if (!string.IsNullOrEmpty(txt_earlierBirths.Text))
                {
                    visBInfo.EarlierBirths = int.Parse(txt_earlierBirths.Text);
                }
                if (!string.IsNullOrEmpty(txt_Melis.Text))
                {
                    visBInfo.Melis = int.Parse(txt_Melis.Text);
                }
                if (!string.IsNullOrEmpty(txt_dieds.Text))
                {
                    visBInfo.Dieds = int.Parse(txt_dieds.Text);
                }
                if (!string.IsNullOrEmpty(txt_lives.Text))
                {
                    visBInfo.Lives = int.Parse(txt_lives.Text);
                }
                if (!string.IsNullOrEmpty(txt_Caesarean.Text))
                {
                    visBInfo.Caesareans = int.Parse(txt_Caesarean.Text);
                }
                if (!string.IsNullOrEmpty(txt_Male.Text))
                {
                    visBInfo.Males = int.Parse(txt_Male.Text);
                }
                if (!string.IsNullOrEmpty(txt_Female.Text))
                {
                    visBInfo.Females = int.Parse(txt_Female.Text);
                }
                // The blood group is kept twice: on the patient and inside the XML object.
                visBInfo.BloodType = cbx_pat_blood.Text;
                _pat.ExtraPropsXML = XMLTools.XMLObjects.SerializeObject<VisitWomenBasicInfo>(visBInfo);
                
            }
            catch (Exception) { throw; }
        }

        private void FillComboBoxData() { }
        
        /// <summary>
        /// Sets, replaces or removes the payment detail of type detailsTypeID and moves the total
        /// in lbl_visPayValue by the difference. Example: label 100 and a type 1 detail of 20;
        /// value "30" gives 100 - 20 + 30 = 110; value "" or "0" removes the detail and gives 80;
        /// with no type 1 detail, value "15" adds one and gives 115.
        /// </summary>
        private void AddVisitPaymentDetails(string value, int detailsTypeID)
        {
            bool added = false;
            // The running total is read back from the label, so the label must hold a number; a
            // parse failure throws to the caller.
            float curTotal = (float.Parse(lbl_visPayValue.Text));
            if (payDeList.Count > 0)
            {
                for (int i = 0; i < payDeList.Count; i++)
                {
                    if (payDeList[i].DetailID == detailsTypeID)
                    {
                        // The old amount is subtracted before the new one is added, so the total
                        // never counts both.
                        if (!string.IsNullOrEmpty(value) && float.Parse(value) > 0)
                        {
                            curTotal -= payDeList[i].Amount;
                            payDeList[i].Amount = float.Parse(value);
                            curTotal += float.Parse(value);
                        }
                        else
                        {
                            curTotal -= payDeList[i].Amount;
                            // Removing inside the loop is harmless because the break below ends it
                            // at once.
                            payDeList.RemoveAt(i);
                        }
                        added = true;
                        break;
                    }
                }
            }

            // Only a positive value creates a detail; an empty or zero value with no existing
            // detail leaves the list and total unchanged.
            if (!added && !string.IsNullOrEmpty(value) && float.Parse(value) > 0)
            {
                // The new detail is tied to visPay.PID, so visPay must already be set, as it is
                // after a New-mode load or once the payment dialog has returned one.
                payDeList.Add(new PaymentDetails(1, visPay.PID, detailsTypeID, float.Parse(value),""));
                curTotal += float.Parse(value);
            }

            lbl_visPayValue.Text = curTotal.ToString();
        }

        /// <summary>
        /// Returns the amount of the first detail of the given type as text, or "" when there is
        /// none; the Aiko dialog starts from this, and a "" passed back to AddVisitPaymentDetails
        /// adds nothing.
        /// </summary>
        private string GetVisitPaymentDetailAmountByTag(int _detialsTypeID)
        {
            for (int i = 0; i < payDeList.Count; i++)
            {
                if (payDeList[i].DetailID == _detialsTypeID)
                {
                    return payDeList[i].Amount.ToString() ;
                }
            }

            return "";
        }

        /// <summary>
        /// Sets the message strings by culture, reads mode and ids from Tag, prepares the form for
        /// that mode, and only then fills the patient info.
        /// </summary>
        private void WomenVisitFrm_Load(object sender, EventArgs e)
        {
            //Fill Fields Data
            FillComboBoxData();

            // Any value other than "ar" runs setlangFormFields and uses the English messages.
            if (culutre == "ar")
            {
                savedDone = "تم الحفظ";
                errorOccurred = "حدث خطأ";
            }
            else
            {
                setlangFormFields();
                savedDone = "Saved Done";
                errorOccurred = "Error Ocurred";
            }

            // Tag must be a List<string> of mode, patient id and, in update mode only, visit id,
            // for example {"update", "12", "40"}; another type throws InvalidCastException and a
            // shorter list throws on indexing.
            if (this.Tag != null)
            {
                List<String> tagdata = (List<String>)this.Tag;
                form_mode = tagdata[0];
                pID = Convert.ToInt32(tagdata[1]);
                if (form_mode == "update")
                {
                    vID = Convert.ToInt32(tagdata[2]);
                }
            }

            //set form by action (New,update)
            switch (form_mode)
            {
                // New mode builds an unsaved payment at price slice 1 for the new visit id and
                // shows its amount as the starting total that AddVisitPaymentDetails adjusts
                // later.
                case "New":
                    SetNewItemId();
                    visPay = new VisitPayment();
                    payDeList = new List<PaymentDetails>();
                    visPay.PID = VisitPayment.GetNewVisitPaymentID();
                    // This reads the id SetNewItemId just placed in txt_visId, so that call must
                    // come first.
                    visPay.VID = Convert.ToInt32(txt_visId.Text);
                    visPay.SID = 1;
                    visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
                    visPay.Discount = 0;
                    visPay.Info = "";
                    lbl_visPayValue.Text = visPay.Amount.ToString();
                    break;

                case "update":
                    // The stored visit's patient id replaces the one from Tag, so FillPatientInfo
                    // shows the visit's own patient.
                    Visit.GetVisitById(vID,ref vis);
                    pID = vis.PID;
                    setItemDataOnForm(vis);
                    break;
            }
            // Runs in every mode, after pID has its final value.
            FillPatientInfo();
            txt_visWeight.Focus();
        }

        /// <summary>
        /// F8, F10 and F4 click the save, new and close buttons, so shortcuts go through the same
        /// handlers and checks; Enter is sent on as Tab to move to the next control.
        /// </summary>
        private void WomenVisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F10: btn_new.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                case Keys.Enter: SendKeys.Send("{tab}"); break;
                case Keys.F9: break;
            }
        }

        /// <summary>
        /// Builds a visit and patient from the controls and saves them together. The patient is
        /// checked before the visit, so a patient error is shown alone. Any exception while
        /// building them, such as text in a number box, lands in the catch and is shown by
        /// ShowError.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Visit vis = new VisitWomen();
                        Patient pat = new Patient();
                            InstanceItemObject(vis);
                            InstancePatientObject(pat);
                        if(!pat.Is_Valid){
                            MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        // A visit that fails Is_valid or already exists goes to the else branch
                        // and shows its Validation_text.
                        if (vis.Is_valid && !vis.Is_Exist()) 
                        {
                            // Images and new words are saved only after the database call reports
                            // success, and are not touched when it fails.
                            if (Visit.AddVisit_UpdatePatientInfo_Doctor(vis, pat, pID)) {
                                SaveImagesVideo(vis.AikoImgUrl);
                                SaveNewWords();
                                MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // After a successful add the form switches to a fresh New entry
                                // with the next visit id, so another visit can be typed straight
                                // away.
                                form_mode = "New";
                                ResetAllFormFields();
                                SetNewItemId();
                            }
                            else{
                                MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        else
                        {
                            MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    // Update mode builds new objects from the controls rather than reusing the
                    // loaded vis, so what is on screen is what gets written.
                    case "update":
                        Visit updvis = new VisitWomen();
                        Patient updpat = new Patient();
                            InstanceItemObject(updvis);
                            InstancePatientObject(updpat);
                        if(!updpat.Is_Valid){
                            MessageBox.Show(updpat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        // Update mode skips the Is_Exist check and updates by the visit's own VID.
                        if (updvis.Is_valid)
                        {
                            if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(updvis, updvis.VID, updpat, pID)) {
                                SaveImagesVideo(updvis.AikoImgUrl);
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
                            MessageBox.Show(updvis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Focus goes back to the weight box whatever the outcome.
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Same flow as btn_save_click, but a successful save closes the form; after any warning or
        /// caught error the form stays open with its entries.
        /// </summary>
        private void btn_save_close_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        Visit vis = new VisitWomen();
                        Patient pat = new Patient();
                            InstanceItemObject(vis);
                            InstancePatientObject(pat);
                        if(!pat.Is_Valid){
                            MessageBox.Show(pat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        if (vis.Is_valid && !vis.Is_Exist()) 
                        {
                            if (Visit.AddVisit_UpdatePatientInfo_Doctor(vis, pat, pID)) {
                                SaveImagesVideo(vis.AikoImgUrl);
                                SaveNewWords();
                                MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                            }
                            else{
                                MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        else
                        {
                            MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;

                    case "update":
                        Visit updvis = new VisitWomen();
                        Patient updpat = new Patient();
                            InstanceItemObject(updvis);
                            InstancePatientObject(updpat);
                        if(!updpat.Is_Valid){
                            MessageBox.Show(updpat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                        if (updvis.Is_valid)
                        {
                            if (Visit.UpdateVisit_UpdatePatientInfo_Doctor(updvis, updvis.VID, updpat, pID)) {
                                SaveImagesVideo(updvis.AikoImgUrl);
                                SaveNewWords();
                                MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Close();
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(updvis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            txt_visWeight.Focus();
        }

        /// <summary>
        /// Switches to New mode and resets the form with a new id; nothing is saved first.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            txt_visWeight.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_pat_blood_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the surgery dialog with this visit's ids and date. A surgery held in sur is passed
        /// in; otherwise, in update mode, it is looked up by visit id and the dialog opens in New
        /// mode when none is stored.
        /// </summary>
        private void btn_Surgery_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.SurgeryFrm _SurgeryForm = new ClinicApp.PL.SurgeryFrm();
            _SurgeryForm.Form_mode = form_mode;
            // Convert.ToInt32 throws on an empty patient id, and this handler has no catch.
            _SurgeryForm.pID = Convert.ToInt32(txt_patId.Text);
            _SurgeryForm.vID = vID;
            _SurgeryForm.txt_patName.Text = txt_patName.Text;
            _SurgeryForm.VisitDate = dtp_visDate.Value;
            if (sur != null)
                _SurgeryForm.Sur = sur;
            else if(form_mode == "update"){
                _SurgeryForm.Sur = Surgery.GetSurgeryByVisitId(vID);
                if (_SurgeryForm.Sur == null)
                    _SurgeryForm.Form_mode = "New";
            }
            _SurgeryForm.ShowDialog();

            // Whatever the dialog holds on close, null included, replaces sur, so reopening shows
            // the latest state.
            sur = _SurgeryForm.Sur;
        }

        private void btn_openVisitPaymentfrm_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.VisitPaymentFrm _VisitPaymentForm = new ClinicApp.PL.VisitPaymentFrm();
            _VisitPaymentForm.VID = Convert.ToInt32(txt_visId.Text);
            _VisitPaymentForm.Form_mode = form_mode;
            // The cached payment from a New-mode load or an earlier opening is passed in with its
            // lists. Only without it, in update mode, is the database checked, and a visit with no
            // stored payment opens the dialog in New mode.
            if (visPay != null)
            {
                _VisitPaymentForm.VisitPay = visPay;
                _VisitPaymentForm.PID = visPay.PID;
                if (payDeList != null)
                    _VisitPaymentForm.PayDeList = payDeList;
                if(inDe != null)
                    _VisitPaymentForm.InDe = inDe;
            }
            
            else if (form_mode == "update" && VisitPayment.GetVisitPaymentByVisitID(vID) == null)
                _VisitPaymentForm.Form_mode = "New";
            
            _VisitPaymentForm.ShowDialog();

            // The dialog's payment, details and extra list replace the cached ones, and its total
            // replaces the label text that AddVisitPaymentDetails reads.
            visPay = _VisitPaymentForm.VisitPay;
            payDeList = _VisitPaymentForm.PayDeList;
            inDe = _VisitPaymentForm.InDe;
            lbl_visPayValue.Text = _VisitPaymentForm.total.ToString();
        }

        /// <summary>
        /// Passes the cached lab list if there is one and keeps the dialog's list when it closes.
        /// </summary>
        private void btn_openVisitAnalysisFrm_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.VisitAnalysisFrm VisitLabForm = new ClinicApp.PL.VisitAnalysisFrm();
            VisitLabForm.VID = vID;
            VisitLabForm.Form_mode = form_mode;
            VisitLabForm.PatientName = txt_patName.Text;
            if (visitLab != null)
                VisitLabForm.LabList = visitLab;
            
            VisitLabForm.ShowDialog();
            visitLab = VisitLabForm.LabList;
        }

        /// <summary>
        /// Passes the visit date along with the cached review list, and keeps the returned list on
        /// this form.
        /// </summary>
        private void btn_openVisitReviewFrm_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.VisitReviewFrm VisitRevForm = new ClinicApp.PL.VisitReviewFrm();
            VisitRevForm.VID = vID;
            VisitRevForm.Form_mode = form_mode;
            VisitRevForm.VisitDate = dtp_visDate.Value;
            if (visitReview != null)
                VisitRevForm.RevList = visitReview;
            VisitRevForm.ShowDialog();

            visitReview = VisitRevForm.RevList;
        }

        /// <summary>
        /// Passes the image state and the current type 1 payment amount, then takes the image lists
        /// and Aiko data back. Only when the dialog reports saved images is its value written to
        /// payment detail type 1. Example: detail at 50, label 200, dialog returns "70" with saved
        /// true: the label becomes 220.
        /// </summary>
        private void btn_openVisitAikoFrm_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.VisitAikoFrm _AikoForm = new ClinicApp.PL.VisitAikoFrm();
            _AikoForm.VID = vID;
            _AikoForm.Form_mode = form_mode;
            _AikoForm.Aiko = aikoInfo;
            _AikoForm.ImgType = aikoImgType;
            _AikoForm.Path = aikoImgPath;
            _AikoForm.MoveImage = aikoMoveImage;
            _AikoForm.patID = txt_patId.Text;
            _AikoForm.patName = txt_patName.Text;
            _AikoForm.visDate = dtp_visDate.Value.ToShortDateString();
            if (imagesPathList != null)
                _AikoForm.ImagesPathList = imagesPathList;
            if (deletedImagesPathList != null)
                _AikoForm.DeletedImagesPathList = deletedImagesPathList;

            _AikoForm.value = GetVisitPaymentDetailAmountByTag(1);

            _AikoForm.ShowDialog();
            SavedImages = _AikoForm.saved;
            deletedImagesPathList = _AikoForm.DeletedImagesPathList ;
            imagesPathList = _AikoForm.ImagesPathList;
            aikoMoveImage = _AikoForm.MoveImage;
            aikoInfo = _AikoForm.Aiko;
            aikoImgType = _AikoForm.ImgType;
            if (SavedImages)
            {
                AddVisitPaymentDetails(_AikoForm.value, 1);
            }
        }

        /// <summary>
        /// Delegates to btn_endoscopy_Click with the same arguments.
        /// </summary>
        private void btn_openVisitEndoscopyFrm_Click(object sender, EventArgs e)
        {
            btn_endoscopy_Click(sender,e);
        }

        /// <summary>
        /// Passes and takes back the prescription list and the selected advices, so choices survive
        /// closing and reopening the dialog.
        /// </summary>
        private void btn_openVisitPersFrm_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.VisitPerscriptionFrm _VisitPerscriptionFrm = new ClinicApp.PL.VisitPerscriptionFrm();
            _VisitPerscriptionFrm.VID = vID;
            _VisitPerscriptionFrm.Form_mode = form_mode;
            if(visitPers != null)
                _VisitPerscriptionFrm.PerList = visitPers;
            
            if (advicdesSelected != null)
                _VisitPerscriptionFrm.AdvicesSelected = advicdesSelected;

            _VisitPerscriptionFrm.ShowDialog();

            visitPers = _VisitPerscriptionFrm.PerList;
            advicdesSelected = _VisitPerscriptionFrm.AdvicesSelected;
        }

        /// <summary>
        /// This form is dimmed to 75% opacity while the modal dialog is open and restored when
        /// ShowDialog returns.
        /// </summary>
        private void btn_openChildVaccineFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            ClinicApp.PL.ChildVaccineFrm _ChildVaccinefrm = new ClinicApp.PL.ChildVaccineFrm();
            _ChildVaccinefrm.ChildID = Convert.ToInt32(txt_patId.Text);
            _ChildVaccinefrm.ChildBornDate = this.dtp_MarriedDate.Value;

            _ChildVaccinefrm.ShowDialog();

            this.Opacity = 1;
        }

        /// <summary>
        /// Dims this form like the vaccine button and passes only the patient name.
        /// </summary>
        private void btn_analysisRequist_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            ClinicApp.PL.AnalysisRequestFrm _analysisFrm = new ClinicApp.PL.AnalysisRequestFrm();
            _analysisFrm.PatientName = this.txt_patName.Text;
            _analysisFrm.ShowDialog();
            this.Opacity = 1;
        }

        /// <summary>
        /// Builds the visit and patient from the controls without saving and fills a Crystal report
        /// with them. The report goes straight to the printer, or to a viewer when print preview is
        /// on or no printer is installed. Any exception, including a parse failure in a text box,
        /// is shown by ShowError.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            ClinicApp.PL.CRReportView _frm = null;
            bool printAccepted = false;
            try
            {
                // With no printer installed the user is asked whether to go on; Yes leads to the
                // viewer below, since the same printer count sends it there.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    printAccepted = true;
                }
                else
                {
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        printAccepted = true;
                }

                if (printAccepted)
                {
                    Visit tmpVis = new VisitWomen();
                    Patient tmpPat = new Patient();
                        InstanceItemObject(tmpVis);
                        InstancePatientObject(tmpPat);
                    
                    if(!tmpPat.Is_Valid)
                    {
                        MessageBox.Show(tmpPat.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
                    if (tmpVis.Is_valid)
                    {
                        ReportClass myReport = null;
                        // Only culture "en" gets the English report; every other value gets the
                        // other layout and the non-English smoking labels below.
                        if (DAL.System_Varibles._CULTURE == "en")
                        {
                            myReport = new Report.mreportvisitEN();
                        }
                        else
                        {
                            myReport = new Report.mreportvisit();
                        }

                        myReport.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                        myReport.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                        myReport.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                        myReport.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                        myReport.SetParameterValue("patID",tmpPat.ID.ToString());
                        myReport.SetParameterValue("patName",tmpPat.FullName);
                        myReport.SetParameterValue("patBlood", tmpPat.Blood);
                        // Smoking fills one parameter: a current smoker wins over a former smoker,
                        // and neither gives an empty string.
                        if(tmpPat.IsSomke)
                        {
                            if (DAL.System_Varibles._CULTURE == "en")
                            {
                                myReport.SetParameterValue("patIssmoke", "Smoker");
                            }
                            else
                            {
                                myReport.SetParameterValue("patIssmoke", "مدخن");
                            }
                        }
                        else if(tmpPat.PreSmoke){
                            if (DAL.System_Varibles._CULTURE == "en")
                            {
                                myReport.SetParameterValue("patIssmoke", "PreSmoker");
                            }
                            else
                            {
                                myReport.SetParameterValue("patIssmoke", "مدخن سابق");
                            }                                
                        }
                        else
                        {
                            myReport.SetParameterValue("patIssmoke", "");
                        }
                        myReport.SetParameterValue("patSensitive",tmpPat.Sensitive);
                        myReport.SetParameterValue("patoldDis",tmpPat.OldDis);
                        myReport.SetParameterValue("patfamilyDis",tmpPat.FamilyDis);
                        myReport.SetParameterValue("patPreStatus",tmpPat.Prestatus);
                        myReport.SetParameterValue("patPreSurgery", tmpPat.PreSurgery);
                        myReport.SetParameterValue("visID",tmpVis.VID.ToString());
                        myReport.SetParameterValue("visDate",tmpVis.VDate.ToShortDateString());
                        myReport.SetParameterValue("visOffers", tmpVis.Offers);
                        myReport.SetParameterValue("visStory", tmpVis.Story);
                        myReport.SetParameterValue("visDiagnosis", tmpVis.Diagnosis);
                        myReport.SetParameterValue("visTreatment", tmpVis.Treatment);
                        myReport.SetParameterValue("visNotes", tmpVis.Notes);
                        
                        // The counts are read back from the XML InstancePatientObject just wrote,
                        // checked against the root name "VisitWomenBasicInfo"; empty boxes print
                        // the properties' default values.
                        VisitWomenBasicInfo visbasInfo = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitWomenBasicInfo>(tmpPat.ExtraPropsXML, "VisitWomenBasicInfo");
                        myReport.SetParameterValue("Pregnancy", visbasInfo.Pregnancy.ToString());
                        myReport.SetParameterValue("Abortion", visbasInfo.Abortion.ToString());
                        myReport.SetParameterValue("dropping", visbasInfo.Dropping.ToString());
                        myReport.SetParameterValue("bnumber", visbasInfo.BirthsNumber.ToString());
                        myReport.SetParameterValue("ebnumber", visbasInfo.EarlierBirths.ToString());
                        myReport.SetParameterValue("melis", visbasInfo.Melis.ToString());
                        myReport.SetParameterValue("dieds", visbasInfo.Dieds.ToString());
                        myReport.SetParameterValue("lives", visbasInfo.Lives.ToString());
                        myReport.SetParameterValue("caesareans", visbasInfo.Caesareans.ToString());
                        myReport.SetParameterValue("males", visbasInfo.Males.ToString());
                        myReport.SetParameterValue("females", visbasInfo.Females.ToString());
                        
                        // The visit's ExtraProperties must be a VisitWomenProps; any other type
                        // throws InvalidCastException, which the catch shows.
                        VisitWomenProps visProp = (VisitWomenProps)tmpVis.ExtraProperties;
                        myReport.SetParameterValue("weight", visProp.Weight);
                        myReport.SetParameterValue("Pressure", visProp.Pressure);
                        myReport.SetParameterValue("temp", visProp.Heat);
                        myReport.SetParameterValue("beat", visProp.Pulse);
                        myReport.SetParameterValue("lastpregnances", visProp.LastPregnancies);
                        myReport.SetParameterValue("lastbornyear", visProp.Lastbirdth);
                        myReport.SetParameterValue("lastmudate", visProp.Lastmenstruation.ToShortDateString());
                        myReport.SetParameterValue("lastpregnancdate", visProp.LastPregnanc);
                        myReport.SetParameterValue("eborndate", visProp.Expectedbirth.ToShortDateString());
                        myReport.SetParameterValue("reminderdays", visProp.Reminderdays);
                        myReport.SetParameterValue("reminderweeks", visProp.Reminderdweeks);
                        myReport.SetParameterValue("pregnancweek", visProp.Weekpregnan);
                        myReport.SetParameterValue("para1", visProp.Edema);
                        myReport.SetParameterValue("para2", visProp.bsex);
                        myReport.SetParameterValue("para3", visProp.bnumber);
                        myReport.SetParameterValue("para4", visProp.bset);
                        myReport.SetParameterValue("para5", visProp.buterustall);
                        myReport.SetParameterValue("para6", visProp.bmovement);
                        myReport.SetParameterValue("para7", visProp.bsd);
                        myReport.SetParameterValue("para8", visProp.buterusbot);
                        myReport.SetParameterValue("para9", visProp.bplacenta);
                        myReport.SetParameterValue("para10", visProp.bliquidamount);
                        myReport.SetParameterValue("para11", visProp.bfirstmovement);
                        myReport.SetParameterValue("para12", visProp.bnst);
                        myReport.SetParameterValue("para13", visProp.bheartbeat);
                        myReport.SetParameterValue("para14", visProp.bmaturation);
                        myReport.SetParameterValue("para15", visProp.bweight);

                            // In preview the viewer form takes the report, so it is not disposed
                            // here; when printing directly one copy is sent and the report is
                            // disposed right after.
                            if (DAL.System_Varibles._PRINT_PREVIEW || System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                            {
                                _frm = new ClinicApp.PL.CRReportView();
                                _frm._report = myReport;
                                _frm.Show();
                            }
                            else
                            {
                                myReport.PrintToPrinter(1, false, 0, 0);
                                myReport.Dispose();
                            }
                        }
                    else
                    {
                        // An invalid visit prints nothing and shows its validation text.
                        MessageBox.Show(tmpVis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
               }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }

        private void dtp_MarriedDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter and Tab are skipped here; every other key goes to MyTools.KeyPressEnter with an
        /// Azure color and true.
        /// </summary>
        private void txt_visWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }
    }
}
