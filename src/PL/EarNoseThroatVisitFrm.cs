/*
 * Edits one ear, nose and throat visit of a patient, together with the patient's history fields,
 * in a single window. Load reads a mode and ids from the form's Tag, then either allocates a new
 * visit and payment or loads a stored visit, and fills the patient fields. Each side button opens
 * a modal dialog seeded from the form's pending fields and copies the dialog's properties back
 * once ShowDialog returns. So labs, reviews, prescriptions, surgery, payment, images, video and
 * audiogram stay in memory until saving. Save, print and the details report all build fresh Visit
 * and Patient objects from the controls through InstanceItemObject and InstancePatientObject; save
 * then writes them and afterwards copies media into the visit folder. form_mode, "New" or
 * "update", selects the branch in most handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ClinicApp.DBC;
using DAL;
using BL;
using CrystalDecisions.CrystalReports.Engine;
using ClinicApp.PL.Reports;
using AdminTools.CommonUtilities;
using AutocompleteMenuNS;
using ClinicApp.EarNoseThroat.DBC;
using ClinicApp.EarNoseThroat.Reports;

namespace ClinicApp.PL
{
    public partial class EarNoseThroatVisitFrm : Form
    {
        #region Properties
        // Local variables
        #region preferd Variables
        private int vID;
        /// <summary>
        /// Patient id. Load sets it from the second Tag entry and, in update mode, replaces it with
        /// the loaded visit's PID. FillPatientInfo, InstanceItemObject and the add and update calls
        /// read it.
        /// </summary>
        private int pID;
        /// <summary>
        /// Image files chosen in VisitAikoFrm and not yet saved; SaveImagesVideo places each
        /// entry's file in the visit folder. Null means no pending images, and SetNewItemId resets
        /// it to null.
        /// </summary>
        private List<picInfo> imagesPathList;
        /// <summary>
        /// Images removed in VisitAikoFrm. On save, a file with the same name inside the visit
        /// folder is deleted, whatever folder the entry itself points to.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        private string aikoInfo;
        private string aikoImgType;
        /// <summary>
        /// Stored image folder of a loaded visit, passed to VisitAikoFrm as its Path. The dialog's
        /// value is not read back, and InstanceItemObject computes the folder again instead of
        /// using this field.
        /// </summary>
        private string aikoImgPath;
        /// <summary>
        /// Chooses File.Move over File.Copy when SaveImagesVideo brings pending images into the
        /// visit folder; a moved source file no longer exists at its old place.
        /// </summary>
        private bool aikoMoveImage;
        /// <summary>
        /// Endoscopy text edited in VideoShowFrm and stored in the visit's Endoscopy field.
        /// </summary>
        private string endoscopyInfo;
        /// <summary>
        /// Copied from VisitAikoFrm.saved; when true after that dialog, the dialog's value is
        /// recorded as payment detail type 1.
        /// </summary>
        private bool SavedImages;
        /// <summary>
        /// These three lists start null and are filled only by their dialogs. A non-null list is
        /// handed back to its dialog so earlier edits reappear, and whatever is held, null
        /// included, is put on the visit when it is built.
        /// </summary>
        private List<ResultLab> visitLab;
        private List<Review> visitReview;
        private List<Perscription> visitPers;
        /// <summary>
        /// Pending surgery. Null means none was edited here, so the surgery button falls back to
        /// the stored one in update mode.
        /// </summary>
        private Surgery sur;
        /// <summary>
        /// Payment header of the visit. The label total is its Amount plus the detail amounts; for
        /// a new visit the Amount comes from price slice 1.
        /// </summary>
        private VisitPayment visPay;
        /// <summary>
        /// Payment details. AddVisitPaymentDetails updates the first entry with a given DetailID
        /// instead of adding a second one.
        /// </summary>
        private List<PaymentDetails> payDeList;
        private InsuranceDetails inDe;
        /// <summary>
        /// Audiogram handed to AddVisit and UpdateVisit. It is loaded by visit id when an existing
        /// visit is shown, replaced by the audiogram dialog, and reset to null for a new visit.
        /// </summary>
        private EarAudioGraph earGraph;
        /// <summary>
        /// Selection passed to the prescription dialog and read back from it; it is not put on the
        /// visit object here.
        /// </summary>
        private int[] advicdesSelected;    
        #endregion
        /// <summary>
        /// Target of Visit.GetVisitById in update mode, passed by ref, so the call may swap in
        /// another instance. Save and print build their own objects and do not read this one.
        /// </summary>
        private Visit vis=new VisitEarNoseThrost();
        public string save_delete = "";
        /// <summary>
        /// Pending video state read by SaveImagesVideo. Empty leaves the stored video alone. "del"
        /// removes it in update mode. Any other text is the path of a video to copy into the visit
        /// folder.
        /// </summary>
        public string videoUrl = "";
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// "New" or "update", taken from the first Tag entry. Any other value, including the empty
        /// default when Tag is null, matches no case in Load or in save, so nothing is allocated,
        /// loaded or saved.
        /// </summary>
        public string form_mode = "";
        /// <summary>
        /// Set in Load to Arabic or English text by culture; savedDone is shown in the video
        /// viewer's status strip when a pending video is reopened.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";
        /// <summary>
        /// Culture code read once when the form is created. "ar" picks Arabic texts in Load, and
        /// "en" picks English column headings in the export.
        /// </summary>
        string culutre = System_Varibles._CULTURE;
        /// <summary>
        /// Last visit text box that received a key, used as the anchor of the autocomplete menu.
        /// </summary>
        TextBox txtBox;

        /// <summary>
        /// The properties hand out the fields themselves, so a list read from or given to them is
        /// shared with the form rather than copied.
        /// </summary>
        public List<ResultLab> VisitLab
        {
            get { return visitLab; }
            set { visitLab = value; }
        }
        public List<Review> VisitReview
        {
            get { return visitReview; }
            set { visitReview = value; }
        }
        public List<Perscription> VistitPers
        {
            get { return visitPers; }
            set { visitPers = value; }
        }
        public string AikoInfo
        {
            get { return aikoInfo; }
            set { aikoInfo = value; }
        }
        public string AikoImgType
        {
            get { return aikoImgType; }
            set { aikoImgType = value; }
        }
        public string AikoImgPath
        {
            get { return aikoImgPath; }
            set { aikoImgPath = value; }
        }
        public bool AikoMoveImage
        {
            get { return aikoMoveImage; }
            set { aikoMoveImage = value; }
        }
        public string EndoscopyInfo
        {
            get { return endoscopyInfo; }
            set { endoscopyInfo = value; }
        }
        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }
        public Surgery Sur
        {
            get { return sur; }
            set { sur = value; }
        }
        public VisitPayment VisPay
        {
            get { return visPay; }
            set { visPay = value; }
        }
        public List<PaymentDetails> PayDeList
        {
            get { return payDeList; }
            set { payDeList = value; }
        }
        public InsuranceDetails InDe
        {
            get { return inDe; }
            set { inDe = value; }
        }
        #endregion
        public EarNoseThroatVisitFrm()
        {
            // Controls are created before the culture tool receives the form, so the form it is
            // given already holds every control.
            InitializeComponent();

            // My Code Start
            CultureLanguageTools langConv = new CultureLanguageTools();
            langConv.SetCurrentCulture(this);
            // My Code END
        }

        /// <summary>
        /// Shows a loaded visit: text fields go into the controls, and the media, payment and
        /// audiogram values go into fields. Any exception, for instance a null VisPay, is caught
        /// and shown, and every assignment after the failing one is skipped.
        /// </summary>
        public void setItemDataOnForm(Visit vis)
        {
            try
            {
                txt_visId.Text = vis.VID.ToString();
                dtp_visDate.Value = vis.VDate;
                txt_visOffers.Text = vis.Offers;
                txt_visStory.Text = vis.Story;
                aikoInfo = vis.Aiko;
                aikoImgType = vis.AikoImgType;
                endoscopyInfo = vis.Endoscopy;
                txt_visDiagnosis.Text = vis.Diagnosis;
                txt_visTreatment.Text = vis.Treatment;
                txt_visNotes.Text = vis.Notes;
                aikoImgPath = vis.AikoImgUrl;
                visPay = vis.VisPay;
                payDeList = vis.PayDeList;
                // The total shown is the header Amount plus the stored details, summed by payment
                // id: an Amount of 50 with details of 20 and 15 shows 85.
                lbl_visPayValue.Text = (visPay.Amount + PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(visPay.PID)).ToString();
                // Only EarNoseThroat         
                VisitEarNoseThrostProps visEarNoseThrostProps = (VisitEarNoseThrostProps)vis.ExtraProperties;
                // Comes after the cast of ExtraProperties above, which throws unless it is
                // VisitEarNoseThrostProps; in that case the catch runs and no audiogram is loaded.
                // A null result here makes the audiogram button query the database again.
                earGraph=EarAudioGraph.GetEarAudioGraphByVisitId(vis.VID);

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }




        }

        /// <summary>
        /// Starts a new visit: it takes the next visit id, clears every pending child value, and
        /// builds a payment for price slice 1. vID is parsed back from the text box, so both hold
        /// the same number.
        /// </summary>
        private void SetNewItemId()
        {
            txt_visId.Text = new Visit().GetNewVisitID().ToString();
            vID = Convert.ToInt32(txt_visId.Text);
            // Pending child data is dropped so the next visit does not inherit the previous
            // visit's labs, reviews, prescriptions, surgery, audiogram or images.
            earGraph = null;
            imagesPathList = null;
            deletedImagesPathList = null;
            visitLab = null;
            visitReview = null;
            visitPers = null;
            sur = null;
            aikoInfo = "";
            aikoImgType = "";
            aikoImgPath = "";
            videoUrl = "";
            endoscopyInfo = null;
            inDe = null;
            advicdesSelected = null;

            // Details start empty, so the label shows the slice amount alone, e.g. 40 when slice 1
            // costs 40.
            visPay = new VisitPayment();
            payDeList = new List<PaymentDetails>();
            visPay.PID = VisitPayment.GetNewVisitPaymentID();
            visPay.VID = Convert.ToInt32(txt_visId.Text);
            visPay.SID = 1;
            visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
            visPay.Discount = 0f;
            visPay.Info = "";
            lbl_visPayValue.Text = visPay.Amount.ToString();
            txt_visOffers.Focus();

        }
        /// <summary>
        /// Empties only the text boxes and combo boxes placed directly in the visit group; the date
        /// picker, patient fields and payment label keep their values. txt_visId is emptied too, so
        /// callers run SetNewItemId afterwards to refill it.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (object control in gbx_visitInfo.Controls)
            {

                if (control is TextBox || control is ComboBox)
                {
                    ((Control)control).Text = string.Empty;
                }
            }
            txt_visOffers.Focus();


        }

        /// <summary>
        /// Copies the controls and pending fields into vis. The visit id is parsed from txt_visId;
        /// if that text is not an integer, the exception is shown and vis stays partly filled, and
        /// the caller's validation then judges that object.
        /// </summary>
        private void InstanceItemObject(Visit vis)
        {
            try
            {
                vis.VID = Convert.ToInt32(txt_visId.Text);
                vis.PID = pID;
                vis.VDate = dtp_visDate.Value;
                vis.Offers = txt_visOffers.Text;
                vis.Story = txt_visStory.Text;
                vis.Aiko = aikoInfo;
                vis.Endoscopy = endoscopyInfo;
                vis.Diagnosis = txt_visDiagnosis.Text;
                vis.Treatment = txt_visTreatment.Text;
                vis.Notes = txt_visNotes.Text;
                vis.AikoImgType = aikoImgType;

                // The folder is derived from the id and the date picker: visit 125 gives
                // "./Visits/125 " followed by the two-digit year, month and day joined by hyphens.
                // The path is relative to the working directory, and changing the date on the form
                // names a different folder.
                vis.AikoImgUrl = "./Visits/" + txt_visId.Text + " " + dtp_visDate.Value.ToString("yy-MM-dd");


                // Lock Combined Information
                if (vis.Is_valid)
                {
                    // Child data and payment are attached only when the basic fields validate;
                    // callers check the same property before they use the object.
                    vis.Lab = visitLab;
                    vis.Rev = visitReview;
                    vis.Per = visitPers;
                    vis.Sur = sur;
                    //(E) Add payment info 
                    if (visPay == null)
                    {
                        // A valid visit gets a payment even when none is pending: a new one for
                        // price slice 1, with no discount and a fresh payment id.
                        VisitPayment visitPay = new VisitPayment();
                        visitPay.PID =VisitPayment.GetNewVisitPaymentID();
                        visitPay.VID = vis.VID;
                        visitPay.SID = 1;
                        visitPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(1);
                        visitPay.Discount = 0f;
                        visitPay.Info = "";
                        vis.VisPay = visitPay;
                    }
                    else
                    {
                        vis.VisPay = visPay;
                    }
                    vis.PayDeList = payDeList;
                    vis.InDe = inDe;
                    // specialization extra

                    // Only EarNoseThrost         
                    VisitEarNoseThrostProps visEarNoseThrostProps = new VisitEarNoseThrostProps();
                    // A fresh, empty extra-properties object is attached on each call; both print
                    // handlers cast ExtraProperties back to this type.
                    visEarNoseThrostProps.NoProps = "";
                    vis.ExtraProperties = visEarNoseThrostProps;

                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Brings the visit folder in line with the pending media, in this order: create the
        /// folder, delete removed images, add new images, drop the old video when it is replaced or
        /// marked "del", copy the new video. Files are matched by name alone inside path. The first
        /// exception is shown and ends the method, so the steps after it do not run.
        /// </summary>
        public void SaveImagesVideo(string path)
        {

            try
            {
                // Create Directory if not exists
                Directory.CreateDirectory(path);
                // Step 2: Delete Deleted Images
                if (deletedImagesPathList != null)
                {
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {

                        // Each removal is by file name inside the visit folder; a name not present
                        // there is skipped.
                        if (File.Exists(path + "/" + Path.GetFileName(deletedImagesPathList[i].file)))
                        {
                            File.Delete(path + "/" + Path.GetFileName(deletedImagesPathList[i].file));

                        }
                    }
                }
                // Step 3: Save New Image Files To Visit Directory
                if (imagesPathList != null)
                {
                    // Move or Copy
                    if (aikoMoveImage)
                    {

                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            // A file whose name already exists in the folder is left out, so the
                            // copy already in the folder wins over a pending image with the same
                            // name.
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {

                                // A null entry becomes "", which File.Move rejects with an
                                // exception; the catch below then ends the saving of media.
                                File.Move(imagesPathList[i].file ?? "", path + "/" + Path.GetFileName(imagesPathList[i].file));

                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                File.Copy(imagesPathList[i].file ?? "", path + "/" + Path.GetFileName(imagesPathList[i].file), true);

                            }
                        }
                    }
                }
                // The stored video handed back by the viewer is kept as it is: neither deleted
                // nor copied onto itself.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del" && Path.GetFullPath(videoUrl) == Path.GetFullPath(path + "/" + Path.GetFileName(videoUrl)))
                    videoUrl = "";
                // Step 4: Delete Old Video File 
                if (form_mode == "update")
                {
                    // Delete Old Video File 
                    string videoPattern = "";
                    // If _VideoFormat is empty, the pattern stays "", its only split entry is "",
                    // and no extension can match, so no old video is deleted.
                    string[] videoFormats = System_Varibles._VideoFormat;
                    for (int i = 0; i < videoFormats.Length; i++)
                    {

                        if (i < videoFormats.Length - 1)
                        {
                            videoPattern = videoPattern + "*." + videoFormats[i] + ",";
                        }
                        else
                        {
                            videoPattern = videoPattern + "*." + videoFormats[i];
                        }
                    }

                    // With formats such as mp4 and avi the pattern is "*.mp4,*.avi". A file
                    // matches when its extension, e.g. ".mp4" or ".MP4", is one of its entries, in
                    // any case. The search also descends into subfolders.
                    // Only the first match is deleted, and only when videoUrl is non-empty, so
                    // both "del" and a replacement remove it while an empty value keeps it.
                    string[] old_Video_List = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.ToLower().Split(',').Contains("*" + Path.GetExtension(s).ToLower())).ToArray();
                    // When the folder holds several videos, only the first one GetFiles returns is
                    // removed, and the order of that list is not defined.
                    if (old_Video_List.Length > 0)
                    {


                        string oldVideoFile = old_Video_List[0];
                        if (!string.IsNullOrEmpty(videoUrl))
                        {
                            File.Delete(oldVideoFile);
                        }
                    }

                }
                // Step 5 : Save New Video File 
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del")
                {

                    // Overwrites a file of the same name; the source must still exist at videoUrl.
                    File.Copy(videoUrl, path + "/" + Path.GetFileName(videoUrl), true);


                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
        }


        /// <summary>
        /// Loads the patient by pID and shows the record. The id box is filled before the record is
        /// read, so for a missing patient the id still shows, the exception from the null record is
        /// shown, and the other fields keep their old text.
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                Patient p = Patient.GetPatientById(pID);
                txt_patId.Text = pID.ToString();
                txt_patName.Text = p.FullName;
                cbx_pat_blood.Text = p.Blood;
                txt_patSensitive.Text = p.Sensitive;
                txt_patPreStatus.Text = p.Prestatus;
                txt_patPreSurgery.Text = p.PreSurgery;
                txt_patfamilyDis.Text = p.FamilyDis;
                txt_patoldDis.Text = p.OldDis;
                ckx_pat_isSomke.Checked = p.IsSomke;
                ckx_pat_preSmoke.Checked = p.PreSmoke;



            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
        }
        /// <summary>
        /// Reads every patient control back, the disabled id and name boxes included, so history
        /// edits made on this form are written with the visit. An id box that does not hold an
        /// integer raises an exception, which is shown, and _pat stays partly filled.
        /// </summary>
        private void InstancePatientObject(Patient _pat)
        {
            try
            {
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



            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }

        }


        private void FillComboBoxData()
        {
        }


        /// <summary>
        /// Sets one payment detail and keeps the label total in step. The running total is parsed
        /// from the label, which was written with ToString under the same culture. Example: the
        /// label shows 50 and a type 1 detail of 20 exists. A value of "35" replaces the detail,
        /// giving 50 - 20 + 35 = 65. A value of "" or "0" removes it, giving 30. With no type 1
        /// detail, "15" adds one and gives 65. Text that is not a number makes float.Parse throw,
        /// and nothing here catches it.
        /// </summary>
        private void AddVisitPaymentDetails(string value, int detailsTypeID)
        {
            bool issaved = false;
            float total = float.Parse(lbl_visPayValue.Text);
            if (payDeList.Count > 0)
            {
                for (int i = 0; i < payDeList.Count; i++)
                {
                    if (payDeList[i].DetailID == detailsTypeID)
                    {
                        if (!string.IsNullOrEmpty(value) && float.Parse(value) > 0)
                        {
                            total = total - payDeList[i].Amount;
                            payDeList[i].Amount = float.Parse(value);
                            total = total + float.Parse(value);
                        }
                        else
                        {
                            total = total - payDeList[i].Amount;
                            // Removing inside the loop works because the loop breaks straight
                            // after, before any shifted index is used.
                            payDeList.RemoveAt(i);
                        }
                        issaved = true;
                        break;
                    }
                }
            }
            if (!issaved && !string.IsNullOrEmpty(value) && float.Parse(value) > 0)
            {
                // The new detail is tied to the current payment through visPay.PID.
                payDeList.Add(new PaymentDetails(1, visPay.PID, detailsTypeID, float.Parse(value), ""));
                total = total + float.Parse(value);
            }
            lbl_visPayValue.Text = total.ToString();
        }
        /// <summary>
        /// Returns the first detail amount of the given type as text, or an empty string when there
        /// is none, so the image dialog opens with a blank value.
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
            return string.Empty;
        }
        #region Form Events
        /// <summary>
        /// Runs when the form loads. The Tag must be a List&lt;string&gt; of mode, patient id and,
        /// for "update", visit id. For example, {"update", "12", "340"} loads visit 340, and pID is
        /// then replaced by that visit's patient. Patient fields are filled last because update
        /// mode may change pID.
        /// </summary>
        private void EarNoseThroatVisitFrm_Load(object sender, EventArgs e)
        {
            FillComboBoxData();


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


            // Without a Tag the mode stays empty and pID stays 0, so of the steps below only
            // FillPatientInfo runs, with id 0.
            if (this.Tag != null)
            {

                List<string> tags = (List<string>)(this.Tag);
                form_mode = tags[0];
                this.pID = Convert.ToInt32(tags[1]);
                if (form_mode == "update")
                {
                    this.vID = Convert.ToInt32(tags[2]);
                }

            }

            switch (form_mode)
            {
                case "New":
                    SetNewItemId();

                    btn_export.Enabled = false;
                    // SetNewItemId has already built a payment. This builds another one with a new
                    // id from GetNewVisitPaymentID, and this second one is kept.
                    visPay = new VisitPayment();
                    payDeList = new List<PaymentDetails>();
                    visPay.PID = VisitPayment.GetNewVisitPaymentID();
                    visPay.VID = Convert.ToInt32(txt_visId.Text);
                    visPay.SID = 1;
                    visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
                    visPay.Discount = 0f;
                    visPay.Info = "";
                    lbl_visPayValue.Text = visPay.Amount.ToString();
                    break;
                case "update":
                    // Load Visit Information

                    Visit.GetVisitById(vID, ref vis);
                    // GetVisitById has filled vis through the ref argument; the patient shown is
                    // then the one stored on the visit, whatever the Tag said.
                    this.pID = vis.PID;
                    this.setItemDataOnForm(vis);

                    break;
            }
            FillPatientInfo();
            txt_visOffers.Focus();
        }


        /// <summary>
        /// Maps F8, F10 and F4 to the save, new and close buttons through PerformClick, so the
        /// shortcuts run the same handlers as the clicks. Enter is turned into Tab to move focus,
        /// and F9 does nothing. Besides the form itself, the blood combo box and the patient id and
        /// name boxes use this handler.
        /// </summary>
        private void EarNoseThroatVisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F10:
                    btn_new.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F9:
                    break;
            }
        }


        #endregion

        #region Form Buttons
        /// <summary>
        /// Saves the visit in the current mode. Checks run in order: patient, then visit, then, for
        /// a new visit only, that it does not exist yet; the first failure shows its validation
        /// text. Media files and new words are written only after the database call reports
        /// success, into the folder InstanceItemObject computed.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {


                switch (form_mode)
                {
                    case "New":

                        Visit vis_new = new VisitEarNoseThrost();
                        Patient p_new = new Patient();
                        InstanceItemObject(vis_new);
                        InstancePatientObject(p_new);

                        if (p_new.Is_Valid)
                        {


                            if (vis_new.Is_valid)
                            {
                                if (!vis_new.Is_Exist())
                                {
                                    if (VisitEarNoseThrost.AddVisit(vis_new, p_new, pID,earGraph))
                                    {
                                        SaveImagesVideo(vis_new.AikoImgUrl);
                                        SaveNewWords();
                                        MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        form_mode = "New";
                                        // Fields are cleared before SetNewItemId because clearing
                                        // also empties txt_visId; in the other order the new id
                                        // would be wiped.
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
                                    MessageBox.Show(vis_new.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(vis_new.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(p_new.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "update":
                        Visit vis_update = new VisitEarNoseThrost();
                        Patient p_update = new Patient();
                        InstanceItemObject(vis_update);
                        InstancePatientObject(p_update);

                        if (p_update.Is_Valid)
                        {


                            if (vis_update.Is_valid)
                            {
                                // An update keeps the form on the same visit, so the fields and
                                // pending values stay as they are for further edits.
                                if (VisitEarNoseThrost.UpdateVisit(vis_update, vis_update.VID, p_update, pID,earGraph))
                                {
                                    SaveImagesVideo(vis_update.AikoImgUrl);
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
                                MessageBox.Show(vis_update.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show(p_update.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            // All Okey,lets Finish
            txt_visOffers.Focus();
        }

        /// <summary>
        /// Switches to "New" even from an update, so the next save adds a visit instead of updating
        /// the loaded one. Patient fields are kept, so the new visit belongs to the same patient.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            txt_visOffers.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter and Tab skip MyTools.KeyPressEnter; every other key is passed to it.
        /// </summary>
        private void cbx_pat_blood_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                MyTools.KeyPressEnter(sender, e);
            }

        }

        /// <summary>
        /// Opens the surgery dialog for this visit. The dialog gets the pending surgery if there is
        /// one; otherwise, in update mode, it gets the stored one and is switched to "New" when
        /// none is stored. Whatever the dialog holds afterwards, null included, becomes the pending
        /// surgery saved with the visit.
        /// </summary>
        private void btn_Surgery_Click(object sender, EventArgs e)
        {
            SurgeryFrm surgForm = new SurgeryFrm();
            surgForm.Form_mode = form_mode;
            surgForm.pID = Convert.ToInt32(txt_patId.Text);
            surgForm.vID = vID;
            surgForm.txt_patName.Text = txt_patName.Text;
            surgForm.VisitDate = dtp_visDate.Value;
            if (sur != null)
            {
                surgForm.Sur = sur;
            }
            else if (form_mode == "update")
            {
                surgForm.Sur = Surgery.GetSurgeryByVisitId(vID);
                if (surgForm.Sur == null) { surgForm.Form_mode = "New"; }
            }



            surgForm.ShowDialog();
            sur = surgForm.Sur;
        }
        /// <summary>
        /// Opens the payment dialog, then takes back the header, details and insurance and shows
        /// the dialog's total. That total replaces the label, so the running sum kept by
        /// AddVisitPaymentDetails is replaced by it.
        /// </summary>
        private void btn_openVisitPaymentfrm_Click(object sender, EventArgs e)
        {
            VisitPaymentFrm visPay_frm = new VisitPaymentFrm();
            visPay_frm.VID = Convert.ToInt32(txt_visId.Text);
            visPay_frm.Form_mode = form_mode;

            if (visPay != null)
            {
                visPay_frm.VisitPay = visPay;
                visPay_frm.PID = visPay.PID;
                if (payDeList != null)
                {
                    visPay_frm.PayDeList = payDeList;
                }
                if (inDe != null)
                {
                    visPay_frm.InDe = inDe;
                }
            }
            else if (form_mode == "update")
            {
                // Reached only when no header is pending; the stored payment is fetched only to
                // tell whether the dialog should start in "New" mode.
                if (VisitPayment.GetVisitPaymentByVisitID(vID) == null) { visPay_frm.Form_mode = "New"; }
            }

            visPay_frm.ShowDialog();
            visPay = visPay_frm.VisitPay;
            payDeList = visPay_frm.PayDeList;
            inDe = visPay_frm.InDe;
            lbl_visPayValue.Text = visPay_frm.total.ToString();
        }

        /// <summary>
        /// A pending lab list is handed to the dialog so earlier edits reappear; the dialog's list,
        /// changed or not, is kept after it closes.
        /// </summary>
        private void btn_openVisitAnalysisFrm_Click(object sender, EventArgs e)
        {
            VisitAnalysisFrm visAnalysis_frm = new VisitAnalysisFrm();
            visAnalysis_frm.VID = vID;
            visAnalysis_frm.Form_mode = form_mode;
            visAnalysis_frm.PatientName = txt_patName.Text;
            if (visitLab != null)
            {
                visAnalysis_frm.LabList = visitLab;
            }

            visAnalysis_frm.ShowDialog();
            visitLab = visAnalysis_frm.LabList;

        }

        /// <summary>
        /// Same exchange as for the labs, with the visit date passed as well.
        /// </summary>
        private void btn_openVisitReviewFrm_Click(object sender, EventArgs e)
        {
            VisitReviewFrm visRev_frm = new VisitReviewFrm();
            visRev_frm.VID = vID;
            visRev_frm.Form_mode = form_mode;
            visRev_frm.VisitDate = dtp_visDate.Value;
            if (visitReview != null)
            {
                visRev_frm.RevList = visitReview;
            }

            visRev_frm.ShowDialog();
            visitReview = visRev_frm.RevList;

        }
        /// <summary>
        /// Passes the image state and the current type 1 payment amount to the image dialog, then
        /// takes back the image lists, move flag, text and type. Only when the dialog reports saved
        /// is its amount written as payment detail type 1, which also updates the label total.
        /// </summary>
        private void btn_openVisitAikoFrm_Click(object sender, EventArgs e)
        {
            VisitAikoFrm visAiko_frm = new VisitAikoFrm();
            visAiko_frm.VID = vID;
            visAiko_frm.Form_mode = form_mode;
            visAiko_frm.Aiko = aikoInfo;
            visAiko_frm.ImgType = aikoImgType;
            visAiko_frm.Path = aikoImgPath;
            visAiko_frm.MoveImage = aikoMoveImage;
            visAiko_frm.patID = txt_patId.Text;
            visAiko_frm.patName = txt_patName.Text;
            visAiko_frm.visDate = dtp_visDate.Value.ToShortDateString();
            if (imagesPathList != null)
            {
                visAiko_frm.ImagesPathList = imagesPathList;
            }
            if (deletedImagesPathList != null)
            {
                visAiko_frm.DeletedImagesPathList = deletedImagesPathList;
            }

            // send value
            visAiko_frm.value = GetVisitPaymentDetailAmountByTag(1);


            visAiko_frm.ShowDialog();
            SavedImages = visAiko_frm.saved;
            deletedImagesPathList = visAiko_frm.DeletedImagesPathList;
            imagesPathList = visAiko_frm.ImagesPathList;
            aikoMoveImage = visAiko_frm.MoveImage;
            aikoInfo = visAiko_frm.Aiko;
            aikoImgType = visAiko_frm.ImgType;
            if (SavedImages) { AddVisitPaymentDetails(visAiko_frm.value, 1); }
        }
        /// <summary>
        /// Forwards to btn_endoscopy_Click, which holds the video logic.
        /// </summary>
        private void btn_openVisitEndoscopyFrm_Click(object sender, EventArgs e)
        {
            btn_endoscopy_Click(sender, e);

        }

        /// <summary>
        /// Exchanges prescriptions and the selected advices with the prescription dialog; both are
        /// read back after it closes.
        /// </summary>
        private void btn_openVisitPersFrm_Click(object sender, EventArgs e)
        {
            VisitPerscriptionFrm visPers_frm = new VisitPerscriptionFrm();
            visPers_frm.VID = vID;
            visPers_frm.Form_mode = form_mode;
            if (visitPers != null)
            {
                visPers_frm.PerList = visitPers;
            }
            if (advicdesSelected != null)
            {
                visPers_frm.AdvicesSelected = advicdesSelected;
            }
            visPers_frm.ShowDialog();
            visitPers = visPers_frm.PerList;
            advicdesSelected = visPers_frm.AdvicesSelected;
        }
        #endregion

        #region EarNoseThroat Special Section
        #region Buttons
        /// <summary>
        /// Follows the surgery pattern. The dialog gets the pending audiogram first, else the
        /// stored one in update mode, and is set to "New" when none is stored. The result, possibly
        /// null, is passed to the add or update call on save.
        /// </summary>
        private void btn_openAudioGraphFrm_Click(object sender, EventArgs e)
        {
            ClinicApp.EarNoseThroat.PL.AudioGraphFrm audgFrm = new ClinicApp.EarNoseThroat.PL.AudioGraphFrm();
            audgFrm.Form_mode = form_mode;
            audgFrm.VID = this.vID;
            audgFrm.PatientName = this.txt_patName.Text;
            audgFrm.PatID = this.txt_patId.Text;
            audgFrm.VisitDate = dtp_visDate.Value.ToShortDateString();
            if (this.earGraph != null)
            {
                audgFrm.Audg = this.earGraph;
            }
            else if (this.form_mode == "update")
            {
                audgFrm.Audg = ClinicApp.EarNoseThroat.DBC.EarAudioGraph.GetEarAudioGraphByVisitId(this.vID);
                if (audgFrm.Audg == null) { audgFrm.Form_mode = "New"; }
            }
            audgFrm.ShowDialog();
            this.earGraph = audgFrm.Audg;

        }
        /// <summary>
        /// The form is dimmed while the request dialog is open and restored once it closes.
        /// </summary>
        private void btn_analysisRequist_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            AnalysisRequestFrm anls = new AnalysisRequestFrm();
            anls.PatientName = this.txt_patName.Text;
            anls.ShowDialog();
            this.Opacity = 1;

        }
        /// <summary>
        /// Prints the short visit report. Both objects are rebuilt and validated as on save, the
        /// layout is chosen by culture, and the report is filled only through named parameters; no
        /// data tables are bound.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            // printAllowed is true when printing should go ahead: a printer is installed, or the
            // user answers Yes. After that Yes the viewer is shown, as with _PRINT_PREVIEW. The
            // report uses the form's current, possibly unsaved, values, read through
            // InstanceItemObject and InstancePatientObject.
            bool printAllowed = false;

            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0) { printAllowed = true; } else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes) { printAllowed = true; }


                if (printAllowed)
                {
                    // Check for isValid for visit
                    // =============================
                    VisitEarNoseThrost vis = new VisitEarNoseThrost();
                    Patient p = new Patient();
                    InstanceItemObject(vis);
                    InstancePatientObject(p);
                    if (p.Is_Valid)
                    {


                        if (vis.Is_valid)
                        {

                            ReportClass rptCR = null;


                            // Only "en" picks the English layout; any other culture gets the
                            // Arabic one.
                            if (System_Varibles._CULTURE == "en")
                            {
                                rptCR = new EarNoseThroatVisitReportEnCR();

                            }
                            else
                            {
                                rptCR = new EarNoseThroatVisitReportCR();

                            }

                            // Set the Doctor Information
                            rptCR.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                            rptCR.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                            rptCR.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                            rptCR.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);

                            rptCR.SetParameterValue("patID", p.ID.ToString());
                            rptCR.SetParameterValue("patName", p.FullName);

                            rptCR.SetParameterValue("patBlood", p.Blood);
                            // A current smoker is reported as such even if the former-smoker box
                            // is also checked; with neither box checked the field is empty.
                            if (p.IsSomke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    rptCR.SetParameterValue("patIssmoke", "Smoker");

                                }
                                else
                                {
                                    rptCR.SetParameterValue("patIssmoke", "مدخن");
                                }
                            }
                            else if (p.PreSmoke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    rptCR.SetParameterValue("patIssmoke", "PreSmoker");

                                }
                                else
                                {
                                    rptCR.SetParameterValue("patIssmoke", "مدخن سابق");
                                }

                            }
                            else
                            {
                                rptCR.SetParameterValue("patIssmoke", "");

                            }

                            rptCR.SetParameterValue("patSensitive", p.Sensitive);
                            rptCR.SetParameterValue("patoldDis", p.OldDis);
                            rptCR.SetParameterValue("patfamilyDis", p.FamilyDis);
                            rptCR.SetParameterValue("patPreStatus", p.Prestatus);
                            rptCR.SetParameterValue("patPreSurgery", p.PreSurgery);
                            rptCR.SetParameterValue("visID", vis.VID.ToString());
                            rptCR.SetParameterValue("visDate", vis.VDate.ToShortDateString());
                            rptCR.SetParameterValue("visOffers", vis.Offers);
                            rptCR.SetParameterValue("visStory", vis.Story);
                            rptCR.SetParameterValue("visDiagnosis", vis.Diagnosis);
                            rptCR.SetParameterValue("visTreatment", vis.Treatment);
                            rptCR.SetParameterValue("visNotes", vis.Notes);
                            // InstanceItemObject attaches a VisitEarNoseThrostProps when Is_valid
                            // holds, which is the case checked just above.
                            VisitEarNoseThrostProps pp = (VisitEarNoseThrostProps)vis.ExtraProperties;



                            // With no printer the report goes to a non-modal viewer even when
                            // preview is off. PrintToPrinter asks for one uncollated copy with
                            // both page bounds zero, which means all pages.
                            if (System_Varibles._PRINT_PREVIEW || PrinterSettings.InstalledPrinters.Count == 0)
                            {
                                CRReportView report = new CRReportView();
                                report._report = rptCR;
                                report.Show();

                            }
                            else
                            {
                                rptCR.PrintToPrinter(1, false, 0, 0);
                            }

                        }
                        else
                        {
                            MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(p.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
        }
        #endregion

        #region TextBox
        /// <summary>
        /// Enter and Tab are not handled here; any other key goes to MyTools.KeyPressEnter with an
        /// azure background and its flag set to true.
        /// </summary>
        private void txt_visWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            {
                Color TypingBackColor = Color.Azure;
                MyTools.KeyPressEnter(sender, e, TypingBackColor, true);
            }
        }

        #endregion
        #region Endoscopy
        // Endoscopy
        private void btn_endoscopy_Click(object sender, EventArgs e)
        {
            // Handles the visit's video according to videoUrl. "del" offers a file picker for a
            // replacement; any other non-empty value reopens that pending video. Empty opens a
            // picker for a new visit; in update mode it shows the first video in the stored folder
            // and offers the picker only when there is none. After each viewer closes, its
            // endoscopy text is taken back.
            try
            {
                SavedImages = true;

                // Setup pattarn 
                string videoPattern = "";
                string videoExtensions = "";
                string[] videoFormats = System_Varibles._VideoFormat;
                // With formats mp4 and avi this builds "(*.mp4,*.avi)|*.mp4;*.avi". The dialog
                // filter therefore reads "Videos (*.mp4,*.avi)", and the semicolon list is the
                // actual file filter.
                videoPattern += "(";
                // Setup For dialog 
                for (int i = 0; i < videoFormats.Length; i++)
                {

                    if (i < videoFormats.Length - 1)
                    {
                        videoPattern = videoPattern + "*." + videoFormats[i] + ",";
                    }
                    else
                    {
                        videoPattern = videoPattern + "*." + videoFormats[i];
                    }
                }
                videoPattern += ")|";
                for (int i = 0; i < videoFormats.Length; i++)
                {

                    if (i < videoFormats.Length - 1)
                    {
                        videoPattern = videoPattern + "*." + videoFormats[i] + ";";
                    }
                    else
                    {
                        videoPattern = videoPattern + "*." + videoFormats[i];
                    }
                }

                // Setup for Videos Array 
                for (int i = 0; i < videoFormats.Length; i++)
                {

                    if (i < videoFormats.Length - 1)
                    {
                        videoExtensions = videoExtensions + "*." + videoFormats[i] + ",";
                    }
                    else
                    {
                        videoExtensions = videoExtensions + "*." + videoFormats[i];
                    }
                }

                if (!string.IsNullOrEmpty(videoUrl))
                {
                    if (videoUrl == "del")
                    {

                        ofd_openImagePath.Filter = "Videos " + videoPattern + "|All Files (*.*)|*.*";
                        // Cancelling the picker leaves "del" in place, so the stored video is
                        // still removed on save.
                        if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                        {
                            VideoShowFrm videoshow = new VideoShowFrm();
                            videoshow.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                            videoshow.btn_delete.Enabled = false;
                            videoshow.EndoscopyInfo = endoscopyInfo;


                            videoshow.ShowDialog();

                            if (videoshow.save_delete == "save")
                            {
                                videoUrl = videoshow.videoUrl;
                            }
                            else // Delete or not selected
                            {
                                // Not keeping the picked file also clears "del", so the stored
                                // video survives the next save.
                                videoUrl = string.Empty;
                            }
                            endoscopyInfo = videoshow.EndoscopyInfo;
                        }
                    }
                    else
                    {
                        VideoShowFrm videoshow = new VideoShowFrm();
                        videoshow.axWindowsMediaPlayer1.URL = videoUrl;
                        videoshow.EndoscopyInfo = endoscopyInfo;
                        // A pending video is shown with the saved status text on a green strip.
                        videoshow.ts_saveStatus.Text = this.savedDone;
                        videoshow.ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;


                        videoshow.ShowDialog();
                        // A result other than "delete" or "save" leaves videoUrl as it was.
                        if (videoshow.save_delete == "delete")
                        {
                            videoUrl = "del";
                        }
                        else if (videoshow.save_delete == "save")
                        {

                            videoUrl = videoshow.videoUrl;
                        }
                        endoscopyInfo = videoshow.EndoscopyInfo;
                    }
                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":

                            ofd_openImagePath.Filter = "Videos " + videoPattern + "|All Files (*.*)|*.*";
                            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                            {

                                VideoShowFrm videoshow = new VideoShowFrm();
                                videoshow.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                videoshow.btn_delete.Enabled = false;
                                videoshow.ts_saveStatus.Text = "";
                                videoshow.ts_saveStatus.BackColor = SystemColors.Control;


                                videoshow.ShowDialog();
                                if (videoshow.save_delete == "save")
                                {

                                    videoUrl = videoshow.videoUrl;
                                }
                                else // Cancel or Delete
                                {
                                    videoUrl = string.Empty;
                                }
                                endoscopyInfo = videoshow.EndoscopyInfo;
                            }
                            break;
                        case "update":

                            // Find Videos in Visit Directory
                            string path = Visit.GetVisitAikoImgUrlById(VID);
                            // The stored folder comes from the database by visit id. An empty
                            // value skips this branch, and a folder that does not exist makes
                            // GetFiles throw, which the catch shows.
                            if (!string.IsNullOrEmpty(path))
                            {
                                // videoExtensions, e.g. "*.mp4,*.avi", is matched as in
                                // SaveImagesVideo: extensions are lower-cased and subfolders are
                                // searched.
                                string[] old_Video_List = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoExtensions.ToLower().Split(',').Contains("*" + Path.GetExtension(s).ToLower())).ToArray();
                                if (old_Video_List.Length > 0)
                                {


                                    string oldVideoFile = old_Video_List[0];

                                    VideoShowFrm videoshow = new VideoShowFrm();
                                    videoshow.axWindowsMediaPlayer1.URL = oldVideoFile;
                                    videoshow.EndoscopyInfo = endoscopyInfo;
                                    videoshow.ts_saveStatus.Text = "";
                                    videoshow.ts_saveStatus.BackColor = SystemColors.Control;
                                    
                                    
                                    videoshow.ShowDialog();
                                    if (videoshow.save_delete == "delete")
                                    {
                                        videoUrl = "del";
                                    }
                                    else if (videoshow.save_delete == "save")
                                    {
                                        videoUrl = videoshow.videoUrl;
                                    }
                                    else
                                    {
                                        // Closing the viewer without a choice sets the value to
                                        // empty, which keeps the stored video on save.
                                        videoUrl = string.Empty;
                                    }
                                    endoscopyInfo = videoshow.EndoscopyInfo;
                                }
                                else
                                {
                                    ofd_openImagePath.Filter = "Videos " + videoPattern + "|All Files (*.*)|*.*";
                                    if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                                    {

                                        VideoShowFrm videoshow = new VideoShowFrm();
                                        videoshow.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                        videoshow.btn_delete.Enabled = false;
                                        videoshow.EndoscopyInfo = endoscopyInfo;
                                        videoshow.ts_saveStatus.Text = "";
                                        videoshow.ts_saveStatus.BackColor = SystemColors.Control;
                                        
                                        
                                        videoshow.ShowDialog();


                                        if (videoshow.save_delete == "save")
                                        {

                                            videoUrl = videoshow.videoUrl;
                                        }
                                        else // Cancel or Delete
                                        {
                                            videoUrl = string.Empty;
                                        }
                                        endoscopyInfo = videoshow.EndoscopyInfo;
                                    }
                                }
                            }

                            break;
                    }
                }


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }

        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a grid that is never shown, with the visit columns, fills it from the
                // stored row of this visit, and hands it to the export with the patient header
                // texts. pID and the image columns are added hidden and left empty. The stored
                // visit is read, so unsaved edits on the form are not exported.
                DataGridView dgv_visitShow = new DataGridView();
                dgv_visitShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgv_visitShow.AutoGenerateColumns = true;
                dgv_visitShow.Name = "dgv_visitShow";
                dgv_visitShow.Columns.Add("vID", tlt.GetTextLabel(33));
                dgv_visitShow.Columns.Add("pID", "");
                dgv_visitShow.Columns["pID"].Visible = false;
                dgv_visitShow.Columns.Add("vDate", tlt.GetTextLabel(39));
                dgv_visitShow.Columns.Add("offers", tlt.GetTextLabel(40));
                dgv_visitShow.Columns.Add("story", tlt.GetTextLabel(41));
                dgv_visitShow.Columns.Add("aiko", tlt.GetTextLabel(42));
                dgv_visitShow.Columns.Add("endoscopy", tlt.GetTextLabel(43));
                dgv_visitShow.Columns.Add("diagnosis", tlt.GetTextLabel(44));
                dgv_visitShow.Columns.Add("treatment", tlt.GetTextLabel(45));
                dgv_visitShow.Columns.Add("notes", tlt.GetTextLabel(46));
                dgv_visitShow.Columns.Add("aikoImgUrl", "");
                dgv_visitShow.Columns["aikoImgUrl"].Visible = false;
                dgv_visitShow.Columns.Add("aikoImgType", "");
                dgv_visitShow.Columns["aikoImgType"].Visible = false;
                dgv_visitShow.Columns.Add("lenght", culutre == "en" ? "Length" : "الطول");
                dgv_visitShow.Columns.Add("Weight", culutre == "en" ? "Weight" : "الوزن");
                dgv_visitShow.Columns.Add("head", culutre == "en" ? "Head circumference" : "محيط الرأس");










                // VisitChild is used here for its GetVisitsByVisitID query; the returned table
                // must carry lenght, Weight and head columns, or the row copy throws.
                Visit vis = new VisitChild();
                DataTable visitDT = vis.GetVisitsByVisitID(Convert.ToInt32(txt_visId.Text));


                // i tracks the index of the row just added, as each Rows.Add adds one row at the
                // next index.
                int i = 0;
                foreach (DataRow row in visitDT.Rows)
                {

                    dgv_visitShow.Rows.Add();
                    dgv_visitShow.Rows[i].Cells["vID"].Value = row["vID"].ToString();
                    dgv_visitShow.Rows[i].Cells["vDate"].Value = row["vDate"].ToString();
                    dgv_visitShow.Rows[i].Cells["offers"].Value = row["offers"].ToString();
                    dgv_visitShow.Rows[i].Cells["story"].Value = row["story"].ToString();
                    dgv_visitShow.Rows[i].Cells["aiko"].Value = row["aiko"].ToString();
                    dgv_visitShow.Rows[i].Cells["endoscopy"].Value = row["endoscopy"].ToString();
                    dgv_visitShow.Rows[i].Cells["diagnosis"].Value = row["diagnosis"].ToString();
                    dgv_visitShow.Rows[i].Cells["treatment"].Value = row["treatment"].ToString();
                    dgv_visitShow.Rows[i].Cells["notes"].Value = row["notes"].ToString();
                    dgv_visitShow.Rows[i].Cells["lenght"].Value = row["lenght"].ToString();
                    dgv_visitShow.Rows[i].Cells["Weight"].Value = row["Weight"].ToString();
                    dgv_visitShow.Rows[i].Cells["head"].Value = row["head"].ToString();
                    i++;
                }
                // With no stored row, as for a visit not yet saved, nothing is exported and the
                // button stays enabled.
                if (visitDT.Rows.Count > 0)
                {
                    btn_export.Enabled = false;
                    // The Excel export runs on a separate thread while MyTools.WaitPleaseMsg
                    // occupies the UI thread. btn_export stays disabled until the worker
                    // re-enables it through BeginInvoke, since controls may only be read or changed
                    // on the thread that created them; their texts are therefore taken here, and an
                    // export error is shown back on this thread. A Thread created this way is a
                    // foreground thread, so the process does not exit until the export finishes.
                    string patId = txt_patId.Text, patIdLabel = lbl_patId.Text, patName = txt_patName.Text, patNameLabel = lbl_patName.Text, title = this.Text;
                    ThreadStart tjob = delegate ()
                    {
                        Exception error = null;
                        try { ExportToExcel.DrowVisitDetailsMultiGrid(dgv_visitShow, patId, patIdLabel, patName, patNameLabel, title); }
                        catch (Exception ex) { error = ex; }
                        this.BeginInvoke(new Action(() =>
                        {
                            if (error != null) MyTools.ShowError(error);
                            btn_export.Enabled = true;
                        }));
                    };

                    Thread t = new Thread(tjob);
                    t.Start();
                    MyTools.WaitPleaseMsg();

                }


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }

        }


        #endregion

        #region Complaint HandWriting Text
        private void txt_visStory_KeyDown(object sender, KeyEventArgs e)
        {
            // The saved words of the box that received the key are offered; Ctrl+Space opens the
            // menu.
            txtBox = sender as TextBox;
            // Rebuilt on every key, so the word list follows the box being typed in.
            autocompleteMenu1.SetAutocompleteItems(new DynamicCollection(txtBox));
            if (e.Control && e.KeyCode == Keys.Space)
                autocompleteMenu1.Show(txtBox, true);
        }



        #endregion

        #region Extar Functions
        /// <summary>
        /// Collects the text of each visit text box that has a Tag (the offers, story, diagnosis
        /// and treatment boxes) with the tag as its word type, and passes both lists to
        /// VisitSpec.AddWordsList. The lists are parallel: index i of one pairs with index i of the
        /// other. Notes and the visit id have no tag, and the patient boxes sit in another group,
        /// so none of them is collected.
        /// </summary>
        private void SaveNewWords()
        {
            List<string> allWordsList = new List<string>();
            List<string> allWordsTypeList = new List<string>();
            foreach (object control in gbx_visitInfo.Controls)
            {

                if (control is TextBox)
                {
                    if (((Control)control).Tag != null)
                    {
                        TextBox textBox = (TextBox)control;
                        // Trimmed text is added even when empty.
                        allWordsList.Add(textBox.Text.Trim());
                        allWordsTypeList.Add(textBox.Tag.ToString());
                    }
                }
            }
            VisitSpec.AddWordsList(allWordsList, allWordsTypeList);
        }

        /// <summary>
        /// Check Demo limit
        /// </summary>
        public void CheckDemo()
        {
            // Warns with label 207 and closes the form once five or more visits are stored.
            if (Visit.GetVisitCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Transfor data from GridView to DataTable.
        /// </summary>
        public DataTable DataGridView2DataTable_Perscription(DataTable dt_Perscription)
        {

            // Turns prescription rows into the report's shape. A row with a non-empty first column
            // gets the next running number and its drug name. A row with an empty first column
            // gets a blank ID and name, so it stays as a continuation line. First columns "7", "",
            // "9" give IDs "1", "", "2". Only ID and drugIDName are filled; the other four columns
            // stay empty.
            DataTable new_dt_Perscription = new DataTable();

            new_dt_Perscription.Columns.Add("ID");
            new_dt_Perscription.Columns.Add("drugIDName");
            new_dt_Perscription.Columns.Add("calIDName");
            new_dt_Perscription.Columns.Add("pCnt");
            new_dt_Perscription.Columns.Add("hUse");
            new_dt_Perscription.Columns.Add("notes");

            String rowNumber = "";
            String drugName = "";


            int numIndex = 0;
            for (int i = 0; i < dt_Perscription.Rows.Count; i++)
            {
                DataRow row = dt_Perscription.Rows[i];

                DataRow dr = new_dt_Perscription.NewRow();

                if (!String.IsNullOrEmpty(row[0].ToString()))
                {
                    numIndex++;
                    rowNumber = numIndex.ToString();
                    drugName = row["drugName"].ToString();
                }
                else
                {
                    drugName = "";
                    rowNumber = "";
                }

                dr["ID"] = rowNumber;
                dr["drugIDName"] = drugName;

                rowNumber = "";
                drugName = "";

                new_dt_Perscription.Rows.Add(dr);
            }
            return new_dt_Perscription;
        }

        public DataTable DataGridView2DataTable_main_sec_Dgv(DataTable dt_main, DataTable dt_sec)
        {

            // Merges main and secondary lab results into one numbered list for the report. Rows
            // lacking res_aID or rVal are skipped without using a number, and numbering carries on
            // from the first table: two usable main rows and one secondary row give 1, 2 and 3. On
            // an exception, such as a missing column, the error is shown and the rows added so far
            // are returned.
            DataTable newDt = new DataTable();

            newDt.Columns.Add("ID");
            newDt.Columns.Add("aName");
            newDt.Columns.Add("aVal");

            try
            {

                int numIndex = 1;
                String aVal = "";
                String nameVal = "";
                for (int i = 0; i < dt_main.Rows.Count; i++)
                {
                    DataRow row = dt_main.Rows[i];

                    DataRow dr = newDt.NewRow();

                    if (!String.IsNullOrEmpty(row["res_aID"].ToString()) && !String.IsNullOrEmpty(row["res_aID"].ToString()) && !String.IsNullOrEmpty(row["rVal"].ToString()) && !String.IsNullOrEmpty(row["rVal"].ToString()))
                    {
                        nameVal = row["aName"].ToString();
                        aVal = row["rVal"].ToString();


                        dr[0] = numIndex;
                        dr[1] = nameVal;
                        dr[2] = aVal;

                        newDt.Rows.Add(dr);

                        numIndex++;
                    }

                    nameVal = "";
                    aVal = "";
                }

                for (int i = 0; i < dt_sec.Rows.Count; i++)
                {
                    DataRow row = dt_sec.Rows[i];

                    DataRow dr = newDt.NewRow();

                    if (!String.IsNullOrEmpty(row["res_aID"].ToString()) && !String.IsNullOrEmpty(row["res_aID"].ToString()) && !String.IsNullOrEmpty(row["rVal"].ToString()) && !String.IsNullOrEmpty(row["rVal"].ToString()))
                    {
                        nameVal = row["aName"].ToString();
                        aVal = row["rVal"].ToString();


                        dr[0] = numIndex;
                        dr[1] = nameVal;
                        dr[2] = aVal;

                        newDt.Rows.Add(dr);

                        numIndex++;
                    }

                    nameVal = "";
                    aVal = "";

                }
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }
            return newDt;
        }


        public DataTable GetAikoImagesPathes(string path)
        {

            // Lists every image file under path, subfolders included, as rows of running ID, a
            // file link and the raw bytes for the report. Accepted extensions come from the
            // installed encoders' format descriptions, e.g. "*.BMP,*.JPEG,...". An empty or
            // missing path gives a table with columns and no rows; an error shows a message and
            // returns what was read.
            DataTable newDT = new DataTable();

            try
            {
                newDT.Columns.Add("ID");
                newDT.Columns.Add("imagePath");
                newDT.Columns.Add("image", Type.GetType("System.Byte[]"));

                DataRow row = newDT.NewRow();

                ImageCodecInfo[] Info = ImageCodecInfo.GetImageEncoders();

                string imagePattern = "";
                foreach (var item in Info)
                {
                    imagePattern = imagePattern + "*." + item.FormatDescription + ",";

                }
                // The JPEG encoder's description is "JPEG", and ".JPG" is not one of the entries,
                // so it is added here. Extensions are upper-cased before they are looked up among
                // the entries, so case does not matter; ".PNG" matches "*.PNG".
                imagePattern += "*.JPG";

                int index = 1;

                if (!String.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    foreach (var file in Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => imagePattern.Split(',').Contains("*" + Path.GetExtension(s).ToUpper())))
                    {

                        row = newDT.NewRow();
                        row["ID"] = index;

                        // "file:\\" followed by "\\" gives file: and two backslashes, then the
                        // full path.
                        String pathi = "file:\\" + "\\" + Path.GetFullPath(file);
                        row["imagePath"] = pathi;
                        //--
                        FileStream fs = new FileStream(Path.GetFullPath(file), FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        Byte[] imger = new Byte[(fs.Length + 1)];
                        // Closing the BinaryReader also closes fs, also when reading fails.
                        try { imger = br.ReadBytes(Convert.ToInt32(fs.Length)); }
                        finally { br.Close(); }

                        row["image"] = imger;
                        //--

                        newDT.Rows.Add(row);
                        index++;
                    }
                }
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }

            return newDT;
        }

        // Just for opject to Report
        public DataTable GetReportDataTable()
        {

            // One row with ID 1, bound to the report's reportDataTable.
            DataTable newDT = new DataTable();
            try
            {
                DataRow row = newDT.NewRow();
                newDT.Columns.Add("ID");
                row["ID"] = 1;
                newDT.Rows.Add(row);
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }
            return newDT;
        }

        /// <summary>
        /// Prints the full visit report. Prescriptions and lab results are read from the database
        /// by the id in txt_visId, so unsaved child edits are not included, while patient and visit
        /// fields come from the controls. Each reshaped table is bound by name to its report table.
        /// Images are read from the folder that InstanceItemObject derives from the current id and
        /// date.
        /// </summary>
        private void btn_visitDetailsRepot_Click(object sender, EventArgs e)
        {
            // This local vID hides the field and is parsed from the text box.
            int vID = Convert.ToInt32(this.txt_visId.Text);
            DataTable dt_Perscription = ClinicApp.DBC.Perscription.GetAllPerscriptionByVisitID(vID);
            DataTable dt_main = ClinicApp.DBC.ResultLab.GetAllResultLabByMainAndVisitID(vID, true);
            DataTable dt_sec = ClinicApp.DBC.ResultLab.GetAllResultLabByMainAndVisitID(vID, false);
            // Check for Print
            bool direct = false;
            // printAllowed is true when the report should go ahead: either a printer is
            // installed, or there is none and the user answers Yes. In the second case direct is
            // also set, which forces the on-screen viewer below instead of PrintToPrinter.
            bool printAllowed = false;
            try
            {

                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    printAllowed = true;

                }

                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes) { printAllowed = true; direct = true; }


                if (printAllowed)
                {
                    // Check for isValid for visit
                    // =============================
                    VisitEarNoseThrost vis = new VisitEarNoseThrost();
                    Patient p = new Patient();
                    InstanceItemObject(vis);
                    InstancePatientObject(p);
                    if (p.Is_Valid)
                    {
                        if (vis.Is_valid)
                        {


                            // Extra Implemention 
                            // Create New DataTable using Dt_person and AikoImages.
                            DataTable dt_newPer = DataGridView2DataTable_Perscription(dt_Perscription);
                            DataTable dt_new_main_sec = DataGridView2DataTable_main_sec_Dgv(dt_main, dt_sec);
                            // The folder name includes the date picker's value, so a date changed
                            // after saving points to a folder that may not hold the images.
                            DataTable dt_aikoImages = GetAikoImagesPathes(vis.AikoImgUrl);
                            DataTable rt = GetReportDataTable();
                            //--------------------
                            ReportClass rptCR = null;
                            if (System_Varibles._CULTURE == "en")
                            {
                                rptCR = new AllEarNoseThroatVisitDetialsEnCR();
                                
                            }
                            else
                            {
                                rptCR = new AllEarNoseThroatVisitDetialsCR();
                                
                            }
                            ReportDataSet rds=new ReportDataSet();
                            

                            // For Setting SubReport
                            // Step 1 :
                            rptCR.Database.Tables["PerscriptionDatatable"].SetDataSource(dt_newPer);
                            rptCR.Database.Tables["visitAnalysisDataTable"].SetDataSource(dt_new_main_sec);
                            rptCR.Database.Tables["aikoImagesDataTable"].SetDataSource(dt_aikoImages);
                            rptCR.Database.Tables["reportDataTable"].SetDataSource(rt);
                             // Set the Doctor Information
                            rptCR.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                            rptCR.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                            rptCR.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                            rptCR.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);

                            rptCR.SetParameterValue("patID", p.ID.ToString());
                            rptCR.SetParameterValue("patName", p.FullName);

                            rptCR.SetParameterValue("patBlood", p.Blood);
                            if (p.IsSomke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    rptCR.SetParameterValue("patIssmoke", "Smoker");

                                }
                                else
                                {
                                    rptCR.SetParameterValue("patIssmoke", "مدخن");
                                }
                            }
                            else if (p.PreSmoke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                {
                                    rptCR.SetParameterValue("patIssmoke", "PreSmoker");

                                }
                                else
                                {
                                    rptCR.SetParameterValue("patIssmoke", "مدخن سابق");
                                }

                            }
                            else
                            {
                                rptCR.SetParameterValue("patIssmoke", "");

                            }

                            rptCR.SetParameterValue("patSensitive", p.Sensitive);
                            rptCR.SetParameterValue("patoldDis", p.OldDis);
                            rptCR.SetParameterValue("patfamilyDis", p.FamilyDis);
                            rptCR.SetParameterValue("patPreStatus", p.Prestatus);
                            rptCR.SetParameterValue("patPreSurgery", p.PreSurgery);
                            rptCR.SetParameterValue("visID", vis.VID.ToString());
                            rptCR.SetParameterValue("visDate", vis.VDate.ToShortDateString());
                            rptCR.SetParameterValue("visOffers", vis.Offers);
                            rptCR.SetParameterValue("visStory", vis.Story);
                            rptCR.SetParameterValue("visDiagnosis", vis.Diagnosis);
                            rptCR.SetParameterValue("visTreatment", vis.Treatment);
                            rptCR.SetParameterValue("visNotes", vis.Notes);
                            VisitEarNoseThrostProps pp = (VisitEarNoseThrostProps)vis.ExtraProperties;
                  
                            
                            // Unlike the short report, an installed printer with preview off
                            // prints directly, and the viewer is modal here.
                            if (System_Varibles._PRINT_PREVIEW || direct)
                            {
                                CRReportView report = new CRReportView();
                                report._report = rptCR;
                                report.ShowDialog();

                            }
                            else
                            {

                                rptCR.PrintToPrinter(1, false, 0, 0);
                            }

                        }
                        else
                        {
                            MessageBox.Show(vis.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(p.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
        }
        #endregion
        /// <summary>
        /// Characters accepted when only numbers are allowed: the digits and the minus sign.
        /// </summary>
        internal static String NegNumbers = "-0123456789";
        /// <summary>
        /// Colours the control while typing. When isOnlyNumber is set, any key other than digits,
        /// minus, dot and backspace is dropped by marking it handled. Characters are checked one at
        /// a time, not for their order or count. Enter sends Tab and resets the background to
        /// Color.Empty. Errors show only their message.
        /// </summary>
        public static void KeyPressEnterNegNum(object sender, KeyPressEventArgs e, System.Drawing.Color typingBackColor, bool isOnlyNumber)
        {
            try
            {
                Control ctrl = ((Control)sender);
                ctrl.BackColor = typingBackColor;
                // Restricted only numbers
                if (isOnlyNumber)
                {
                    if (!NegNumbers.Contains(e.KeyChar) && !(e.KeyChar == (char)Keys.Back) && !(e.KeyChar == '.'))
                    {
                        e.Handled = true;
                    }
                }


                if (e.KeyChar == '\r')
                {
                    SendKeys.Send("{tab}");
                    ctrl.BackColor = System.Drawing.Color.Empty;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");

            }
        }
        #endregion
    }
}
