/*
 * Edits one eye-clinic visit for a patient in a Windows Forms form. setItemDataOnForm and
 * InstanceItemObject move a visit's fields, both eyes' measurements, lens prescriptions and
 * payment between the controls and a Visit object, and both must use the same VisitEyeProps
 * property for each box. SetNewItemId gets fresh ids and clears the per-visit state kept in
 * fields. SaveImagesVideo uses the image lists, videoUrl and form_mode to sync files in a visit
 * folder, and AddVisitPaymentDetails keeps a running payment total as the text of lbl_visPayValue.
 * FillComboBoxData must run before a visit is shown, and most methods catch their own exceptions
 * and report them through MyTools.ShowError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;
using ClinicApp.PL;
using ClinicApp.Ophthalmology.DBC;
using BL;
using AdminTools.CommonUtilities;
using DAL;

namespace ClinicApp.PL
{
    public partial class OphthalVisitFrm : Form
    {
        /***************** Attributes ***********************/
        public string save_delete = "";
        /// <summary>
        /// Set by the caller. An empty string or "del" means no video is copied. "del" with
        /// form_mode "update" deletes the folder's existing video, and any other value is a file
        /// path to copy into the visit folder.
        /// </summary>
        public string videoUrl = "";
        /// <summary>
        /// SaveImagesVideo compares this only with "update"; any other value skips the search for
        /// an existing video in the folder.
        /// </summary>
        public string form_mode = "";

        private int vID;
        /// <summary>
        /// Patient id that FillPatientInfo loads and InstanceItemObject copies into the visit. It
        /// must be set through PID before either runs.
        /// </summary>
        private int pID;
        private string pName;
        /// <summary>
        /// Source files that SaveImagesVideo brings into the visit folder; null means none.
        /// SetNewItemId sets it to null for a new visit.
        /// </summary>
        private List<picInfo> imagesPathList;
        /// <summary>
        /// Only each entry's file name is used: SaveImagesVideo deletes the file of that name
        /// inside the target folder, wherever the entry's own path points.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        /// <summary>
        /// These three lists are passed on to the visit only when it is valid; SetNewItemId sets
        /// them all to null.
        /// </summary>
        private List<ResultLab> visitLab;
        private List<Review> visitReview;
        private List<Perscription> visitPers;
        private string aikoInfo;
        private string aikoImgType;
        private string aikoImgPath;
        /// <summary>
        /// Chooses between moving and copying in SaveImagesVideo. With true the source files leave
        /// their old place, and with false they stay.
        /// </summary>
        private bool aikoMoveImage;
        private string endoscopyInfo;
        private bool SavedImages = false;
        /// <summary>
        /// Declared as a Visit but created as a VisitEye; setItemDataOnForm and InstanceItemObject
        /// work on their own parameter of the same name rather than on this field.
        /// </summary>
        private Visit vis = new VisitEye();
        /// <summary>
        /// SetNewItemId sets this to null along with the other per-visit state.
        /// </summary>
        private int[] advicdesSelected;
        private TextBox txtBox;
        private TextLabelTools tlt = new TextLabelTools();
        private string savedDone = "";
        private string errorOccurred = "";
        
        /************** Properties *********************/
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
        /// <summary>
        /// Set before FillPatientInfo runs, because that method loads the patient by this id.
        /// </summary>
        public int PID
        {
            get { return pID; }
            set { pID = value; }
        }
        private Surgery sur;
        public Surgery Sur
        {
            get { return sur; }
            set { sur = value; }
        }
        private VisitPayment visPay;
        public VisitPayment VisPay
        {
            get { return visPay; }
            set { visPay = value; }
        }
        private List<PaymentDetails> payDeList;
        public List<PaymentDetails> PayDeList
        {
            get { return payDeList; }
            set { payDeList = value; }
        }
        private InsuranceDetails inDe;
        public InsuranceDetails InDe
        {
            get { return inDe; }
            set { inDe = value; }
        }
        /************** Functions *********************/
        public OphthalVisitFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form's controls already exist when the
            // culture is applied to the form.
            new CultureLanguageTools().SetCurrentCulture(this);
        }
        /// <summary>
        /// Read once when the form is built. Field initializers run before the constructor body, so
        /// a later change to _CULTURE is not seen here.
        /// </summary>
        string culutre = System_Varibles._CULTURE;
        public void setItemDataOnForm(Visit vis)
        {
            try
            {
                //visit
                this.txt_visId.Text = vis.VID.ToString();
                // These hidden fields are written back by InstanceItemObject and read by
                // SaveImagesVideo, so loading a visit also sets up what a later save uses.
                this.dtp_visDate.Value = vis.VDate;
                this.txt_visOffers.Text = vis.Offers;
                this.txt_visStory.Text = vis.Story;
                this.aikoInfo = vis.Aiko;
                this.aikoImgType = vis.AikoImgType;
                this.endoscopyInfo = vis.Endoscopy;
                this.txt_visDiagnosis.Text = vis.Diagnosis;
                this.txt_visTreatment.Text = vis.Treatment;
                this.txt_visNotes.Text = vis.Notes;
                this.aikoImgPath = vis.AikoImgUrl;
                //visit paymen
                visPay = vis.VisPay;
                payDeList = vis.PayDeList;
                // Shown total = stored base amount + the database sum of this payment's detail
                // amounts. For example 100 and details of 20 and 5 give "125", and
                // AddVisitPaymentDetails later parses this text as its running total.
                lbl_visPayValue.Text = (visPay.Amount + PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(visPay.PID)).ToString();

                //visit Extra Properties
                VisitEyeProps vep = (VisitEyeProps)vis.ExtraProperties;
                // Every box is filled before the lens type. A non-numeric LensesType makes
                // Convert.ToInt32 throw after the text boxes are set, and the catch reports it. A
                // null converts to 0.
                if (vep != null)
                {
                    this.txt_VisualCapabilitiesL.Text = vep.VisualCapabilitiesL;
                    this.txt_EyeMovementsL.Text = vep.EyeMovementsL;
                    this.txt_TearsSystemL.Text = vep.TearsSystemL;
                    this.txt_EyelidsL.Text = vep.EyelidsL;
                    this.txt_FromPieceTestL.Text = vep.FromPieceTestL;
                    this.txt_FronHouseCornerL.Text = vep.FronHouseCornerL;
                    this.txt_FarSquintDegreeL.Text = vep.FarSquintDegreeL;
                    this.txt_NearSquintDegreeL.Text = vep.NearSquintDegreeL;
                    this.txt_SquintwithGlassDegreeL.Text = vep.SquintwithGlassDegreeL;
                    this.txt_SquintNoGlassDegreeL.Text = vep.SquintNoGlassDegreeL;
                    this.txt_EyePressureL.Text = vep.EyePressureL;
                    this.txt_EyeBottomL.Text = vep.EyeBottomL;
                    this.txt_VisualCapabilitiesR.Text = vep.VisualCapabilitiesR;
                    this.txt_EyeMovementsR.Text = vep.EyeMovementsR;
                    this.txt_TearsSystemR.Text = vep.TearsSystemR;
                    this.txt_EyelidsR.Text = vep.EyelidsR;
                    this.txt_FromPieceTestR.Text = vep.FromPieceTestR;
                    this.txt_FronHouseCornerR.Text = vep.FronHouseCornerR;
                    this.txt_FarSquintDegreeR.Text = vep.FarSquintDegreeR;
                    this.txt_NearSquintDegreeR.Text = vep.NearSquintDegreeR;
                    this.txt_SquintwithGlassDegreeR.Text = vep.SquintwithGlassDegreeR;
                    this.txt_SquintNoGlassDegreeR.Text = vep.SquintNoGlassDegreeR;
                    this.txt_EyePressureR.Text = vep.EyePressureR;
                    this.txt_EyeBottomR.Text = vep.EyeBottomR;

                    this.txt_DistantLSph.Text = vep.DistantLSph;
                    this.txt_DistantLCyl.Text = vep.DistantLCyl;
                    this.txt_DistantLAx.Text = vep.DistantLAx;
                    this.txt_DistantLPrism.Text = vep.DistantLPrism;
                    this.txt_DistantLBase.Text = vep.DistantLBase;
                    this.txt_DistantLIpd.Text = vep.DistantLIpd;

                    this.txt_DistantRSph.Text = vep.DistantRSph;
                    this.txt_DistantRCyl.Text = vep.DistantRCyl;
                    this.txt_DistantRAx.Text = vep.DistantRAx;
                    this.txt_DistantRPrism.Text = vep.DistantRPrism;
                    this.txt_DistantRBase.Text = vep.DistantRBase;
                    this.txt_DistantRIpd.Text = vep.DistantRIpd;

                    this.txt_NearLSph.Text = vep.NearLSph;
                    this.txt_NearLCyl.Text = vep.NearLCyl;
                    this.txt_NearLAx.Text = vep.NearLAx;
                    this.txt_NearLPrism.Text = vep.NearLPrism;
                    this.txt_NearLBase.Text = vep.NearLBase;
                    this.txt_NearLIpd.Text = vep.NearLIpd;

                    this.txt_NearRSph.Text = vep.NearRSph;
                    this.txt_NearRCyl.Text = vep.NearRCyl;
                    this.txt_NearRAx.Text = vep.NearRAx;
                    this.txt_NearRPrism.Text = vep.NearRPrism;
                    this.txt_NearRBase.Text = vep.NearRBase;
                    this.txt_NearRIpd.Text = vep.NearRIpd;

                    // This relies on FillComboBoxData having bound the list with ValueMember
                    // "vID", a number: the stored text is matched as that number.
                    this.cbx_LensesType.SelectedValue = Convert.ToInt32(vep.LensesType);
                }
                else
                {
                    // Clears every measurement box, so a visit without extra properties does not
                    // show the previous visit's values.
                    this.txt_VisualCapabilitiesL.Text = "";
                    this.txt_EyeMovementsL.Text = "";
                    this.txt_TearsSystemL.Text = "";
                    this.txt_EyelidsL.Text = "";
                    this.txt_FromPieceTestL.Text = "";
                    this.txt_FronHouseCornerL.Text = "";
                    this.txt_FarSquintDegreeL.Text = "";
                    this.txt_NearSquintDegreeL.Text = "";
                    this.txt_SquintwithGlassDegreeL.Text = "";
                    this.txt_SquintNoGlassDegreeL.Text = "";
                    this.txt_EyePressureL.Text = "";
                    this.txt_EyeBottomL.Text = "";
                    this.txt_VisualCapabilitiesR.Text = "";
                    this.txt_EyeMovementsR.Text = "";
                    this.txt_TearsSystemR.Text = "";
                    this.txt_EyelidsR.Text = "";
                    this.txt_FromPieceTestR.Text = "";
                    this.txt_FronHouseCornerR.Text = "";
                    this.txt_FarSquintDegreeR.Text = "";
                    this.txt_NearSquintDegreeR.Text = "";
                    this.txt_SquintwithGlassDegreeR.Text = "";
                    this.txt_SquintNoGlassDegreeR.Text = "";
                    this.txt_EyePressureR.Text = "";
                    this.txt_EyeBottomR.Text = "";

                    this.txt_DistantLSph.Text = "";
                    this.txt_DistantLCyl.Text = "";
                    this.txt_DistantLAx.Text = "";
                    this.txt_DistantLPrism.Text = "";
                    this.txt_DistantLBase.Text = "";
                    this.txt_DistantLIpd.Text = "";

                    this.txt_DistantRSph.Text = "";
                    this.txt_DistantRCyl.Text = "";
                    this.txt_DistantRAx.Text = "";
                    this.txt_DistantRPrism.Text = "";
                    this.txt_DistantRBase.Text = "";
                    this.txt_DistantRIpd.Text = "";

                    this.txt_NearLSph.Text = "";
                    this.txt_NearLCyl.Text = "";
                    this.txt_NearLAx.Text = "";
                    this.txt_NearLPrism.Text = "";
                    this.txt_NearLBase.Text = "";
                    this.txt_NearLIpd.Text = "";


                    this.txt_NearRSph.Text = "";
                    this.txt_NearRCyl.Text = "";
                    this.txt_NearRAx.Text = "";
                    this.txt_NearRPrism.Text = "";
                    this.txt_NearRBase.Text = "";
                    this.txt_NearRIpd.Text = "";

                    // Only the text is cleared here. Unlike ResetAllFormFields, SelectedIndex is
                    // not reset.
                    this.cbx_LensesType.Text = "";
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }

        }
        /// <summary>
        /// Prepares a new visit. It takes the next visit id, sets every per-visit list, path and
        /// payment field to null or empty so nothing from an earlier visit is saved with this one,
        /// and builds a fresh payment at price slice 1.
        /// </summary>
        private void SetNewItemId()
        {
            txt_visId.Text = new Visit().GetNewVisitID().ToString();
            // vID is parsed back from the text just written, so the box and the field hold the
            // same number.
            vID = Convert.ToInt32(txt_visId.Text);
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
            // Unlike the Aiko strings, which become empty, this becomes null; InstanceItemObject
            // passes either value on unchanged.
            endoscopyInfo = null;
            inDe = null;
            advicdesSelected = null;

            // AddVisitPaymentDetails needs both objects: it loops over payDeList and uses
            // visPay.PID for new detail rows, so calling it before this point throws on null.
            visPay = new VisitPayment();
            payDeList = new List<PaymentDetails>();

            visPay.PID = VisitPayment.GetNewVisitPaymentID();
            visPay.VID = Convert.ToInt32(txt_visId.Text);
            visPay.SID = 1;
            // The base price comes from the slice id set just above; the discount starts at 0.
            visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
            visPay.Discount = 0;
            visPay.Info = "";
            // Starts the running total at the base price alone, since the new detail list is
            // empty.
            lbl_visPayValue.Text = visPay.Amount.ToString();
            this.txt_VisualCapabilitiesL.Focus();
        }
        /// <summary>
        /// Clears only the TextBox and ComboBox controls that sit directly in the two group boxes,
        /// because Controls lists direct children only. Hidden fields, payments and patient data
        /// are left as they are; SetNewItemId resets those.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (var a in gbx_visitInfo.Controls)
            {
                // Labels, check boxes and the date picker keep their values.
                if ((a is TextBox) || (a is ComboBox))
                {
                    ((Control)a).Text = string.Empty;
                }
            }
            foreach (var a in gbx_visitInfo2.Controls)
            {
                if ((a is TextBox) || (a is ComboBox))
                {
                    ((Control)a).Text = string.Empty;
                }
            }
            // Clearing the text leaves a bound box's choice in place; a bound box's first -1 can
            // stop at the first item, so it is set twice.
            this.cbx_LensesType.SelectedIndex = -1;
            this.cbx_LensesType.SelectedIndex = -1;
            this.txt_VisualCapabilitiesL.Focus();
        }
        /// <summary>
        /// Fills the given Visit from the controls and hidden fields. A non-numeric visit id throws
        /// at the first line and is reported, and then the visit stays unchanged.
        /// </summary>
        private void InstanceItemObject(Visit vis)
        {
            try
            {
                vis.VID = Convert.ToInt32(this.txt_visId.Text);
                vis.PID = this.pID;
                vis.VDate = this.dtp_visDate.Value;
                vis.Offers = this.txt_visOffers.Text;
                vis.Story = this.txt_visStory.Text;
                vis.Aiko = aikoInfo;
                vis.Endoscopy = endoscopyInfo;
                vis.Diagnosis = this.txt_visDiagnosis.Text;
                vis.Treatment = this.txt_visTreatment.Text;
                vis.Notes = this.txt_visNotes.Text;
                vis.AikoImgType = aikoImgType;

                // Relative folder path built from the id and the date as two-digit year, month and
                // day joined by hyphens; for example id 57 gives "./Visits/57 " followed by that
                // date. File APIs resolve such a path against the process's current directory.
                vis.AikoImgUrl = "./Visits/" + this.txt_visId.Text + " " + dtp_visDate.Value.ToString("yy-MM-dd");

                // An invalid visit keeps only the basic fields set above; its lists, payment and
                // eye measurements are not attached.
                if (vis.Is_valid)
                {
                    vis.Lab = this.visitLab;
                    vis.Rev = this.visitReview;
                    vis.Per = this.visitPers;
                    vis.Sur = this.sur;

                    // Fallback with the same defaults as SetNewItemId. It is attached only to this
                    // visit and is not stored in visPay.
                    if (this.visPay == null)
                    {
                        VisitPayment vp = new VisitPayment();
                        vp.PID = VisitPayment.GetNewVisitPaymentID();
                        vp.VID = vis.VID;
                        vp.SID = 1;
                        vp.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(vp.SID);
                        vp.Discount = 0;
                        vp.Info = "";
                        vis.VisPay = vp;
                    }
                    else
                        vis.VisPay = visPay;

                    vis.PayDeList = payDeList;
                    vis.InDe = inDe;

                    //visit Extra Properties Props Class
                    VisitEyeProps vep = new VisitEyeProps();

                    // Each box goes to the VisitEyeProps property with the same suffix, the
                    // reverse of setItemDataOnForm; a new box must be added in both methods.
                    vep.VisualCapabilitiesL = txt_VisualCapabilitiesL.Text;
                    vep.EyeMovementsL = txt_EyeMovementsL.Text;
                    vep.TearsSystemL = txt_TearsSystemL.Text;
                    vep.EyelidsL = txt_EyelidsL.Text;
                    vep.FromPieceTestL = txt_FromPieceTestL.Text;
                    vep.FronHouseCornerL = txt_FronHouseCornerL.Text;
                    vep.FarSquintDegreeL = txt_FarSquintDegreeL.Text;

                    vep.NearSquintDegreeL = txt_NearSquintDegreeL.Text;
                    vep.SquintwithGlassDegreeL = txt_SquintwithGlassDegreeL.Text;
                    vep.SquintNoGlassDegreeL = txt_SquintNoGlassDegreeL.Text;
                    vep.EyePressureL = txt_EyePressureL.Text;
                    vep.EyeBottomL = txt_EyeBottomL.Text;

                    vep.VisualCapabilitiesR = txt_VisualCapabilitiesR.Text;
                    vep.EyeMovementsR = txt_EyeMovementsR.Text;
                    vep.TearsSystemR = txt_TearsSystemR.Text;
                    vep.EyelidsR = txt_EyelidsR.Text;
                    vep.FromPieceTestR = txt_FromPieceTestR.Text;
                    vep.FronHouseCornerR = txt_FronHouseCornerR.Text;
                    vep.FarSquintDegreeR = txt_FarSquintDegreeR.Text;

                    vep.NearSquintDegreeR = txt_NearSquintDegreeR.Text;
                    vep.SquintwithGlassDegreeR = txt_SquintwithGlassDegreeR.Text;
                    vep.SquintNoGlassDegreeR = txt_SquintNoGlassDegreeR.Text;
                    vep.EyePressureR = txt_EyePressureR.Text;
                    vep.EyeBottomR = txt_EyeBottomR.Text;

                    vep.DistantLSph = txt_DistantLSph.Text;
                    vep.DistantLCyl = txt_DistantLCyl.Text;
                    vep.DistantLAx = txt_DistantLAx.Text;
                    vep.DistantLPrism = txt_DistantLPrism.Text;
                    vep.DistantLBase = txt_DistantLBase.Text;
                    vep.DistantLIpd = txt_DistantLIpd.Text;

                    vep.DistantRSph = txt_DistantRSph.Text;
                    vep.DistantRCyl = txt_DistantRCyl.Text;
                    vep.DistantRAx = txt_DistantRAx.Text;
                    vep.DistantRPrism = txt_DistantRPrism.Text;
                    vep.DistantRBase = txt_DistantRBase.Text;
                    vep.DistantRIpd = txt_DistantRIpd.Text;

                    vep.NearLSph = txt_NearLSph.Text;
                    vep.NearLCyl = txt_NearLCyl.Text;
                    vep.NearLAx = txt_NearLAx.Text;
                    vep.NearLPrism = txt_NearLPrism.Text;
                    vep.NearLBase = txt_NearLBase.Text;
                    vep.NearLIpd = txt_NearLIpd.Text;

                    vep.NearRSph = txt_NearRSph.Text;
                    vep.NearRCyl = txt_NearRCyl.Text;
                    vep.NearRAx = txt_NearRAx.Text;
                    vep.NearRPrism = txt_NearRPrism.Text;
                    vep.NearRBase = txt_NearRBase.Text;
                    vep.NearRIpd = txt_NearRIpd.Text;
                    // SelectedValue is null when no row is chosen, and "-1" is stored instead.
                    // setItemDataOnForm turns that text back into a number with Convert.ToInt32.
                    if (cbx_LensesType.SelectedValue != null)
                        vep.LensesType = cbx_LensesType.SelectedValue.ToString();
                    else
                        vep.LensesType = "-1";

                    vis.ExtraProperties = vep;
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        /// <summary>
        /// Syncs the visit folder at path in four steps: delete removed images, bring in new
        /// images, drop an old video in update mode, and copy the new video. An exception stops the
        /// later steps and is reported; files already handled stay as they are.
        /// </summary>
        public void SaveImagesVideo(string path)
        {
            try
            {
                // Does nothing if the folder already exists, so repeated saves are fine.
                Directory.CreateDirectory(path);
                if (deletedImagesPathList != null)
                {
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                    {
                        // The removed entry's name is joined to the target folder, so only the
                        // copy inside this folder is deleted.
                        if (File.Exists(path + "/" + Path.GetFileName(deletedImagesPathList[i].file)))
                        {
                            File.Delete(path + "/" + Path.GetFileName(deletedImagesPathList[i].file));
                        }
                    }
                }

                if (imagesPathList != null)
                {
                    // With move the source file is gone after the save; with copy it stays where
                    // it was.
                    if (aikoMoveImage)
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            // Files whose names already exist in the folder are skipped. A new
                            // image with the same name as a stored one does not replace it, and a
                            // second save does not copy again.
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                System.IO.File.Move(imagesPathList[i].file ?? "", path + "/" + Path.GetFileName(imagesPathList[i].file));
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                // Overwrite is set, but the check above means the target never
                                // exists when this runs.
                                System.IO.File.Copy(imagesPathList[i].file ?? "", path + "/" + Path.GetFileName(imagesPathList[i].file), true);
                            }
                        }
                    }
                }
                // The stored video handed back by the viewer is kept as it is: neither deleted
                // nor copied onto itself.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del" && Path.GetFullPath(videoUrl) == Path.GetFullPath(path + "/" + Path.GetFileName(videoUrl)))
                    videoUrl = "";
                // In update mode an existing video is removed before the new one is copied, so the
                // folder ends up with one video.
                if (form_mode == "update")
                {
                    // Joins the formats into one list. For example {"mp4","avi"} gives
                    // "*.mp4,*.avi". An empty format list gives "", which matches no file below.
                    string videoPattern = "";
                    var videoFormats = DAL.System_Varibles._VideoFormat;
                    // The list entries are not lower-cased, so an entry written in capitals
                    // matches no file.
                    for (int i = 0; i < videoFormats.Length; i++)
                    {
                        if (i < videoFormats.Length - 1)
                        {
                            videoPattern += "*." + videoFormats[i] + ",";
                        }
                        else
                        {
                            videoPattern += "*." + videoFormats[i];
                        }
                    }


                    // Each file's extension, without the dot and lower-cased, is looked up among
                    // the entries of that list. So ".MP4" matches "mp4". Subfolders are searched
                    // too.
                    var oldFiles = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(s => videoPattern.Split(',').Contains("*." + Path.GetExtension(s).TrimStart('.').ToLowerInvariant())).ToArray();
                    // Only the first match is removed, and only when videoUrl is set. GetFiles
                    // does not promise any order, so with several videos which one goes is not
                    // fixed. "del" passes this test, so it removes the video and then copies
                    // nothing.
                    if (oldFiles.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(videoUrl))
                            File.Delete(oldFiles[0]);
                    }


                }


                // The source keeps its file name, and a file of that name in the folder is
                // overwritten.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del")
                {
                    System.IO.File.Copy(videoUrl, path + "/" + Path.GetFileName(this.videoUrl), true);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        /// <summary>
        /// Loads the patient for pID into the patient boxes and keeps the name in pName. If the
        /// lookup returns null, the id box is filled and the rest throws, and the catch reports it.
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                Patient pat = Patient.GetPatientById(pID);
                this.txt_patId.Text = pID.ToString();
                this.txt_patName.Text = pat.FullName;
                pName = pat.FullName;
                this.cbx_pat_blood.Text = pat.Blood;
                this.txt_patSensitive.Text = pat.Sensitive;
                this.txt_patPreStatus.Text = pat.Prestatus;
                this.txt_patPreSurgery.Text = pat.PreSurgery;
                this.txt_patfamilyDis.Text = pat.FamilyDis;
                this.txt_patoldDis.Text = pat.OldDis;
                this.ckx_pat_isSomke.Checked = pat.IsSomke;
                this.ckx_pat_preSmoke.Checked = pat.PreSmoke;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        /// <summary>
        /// The reverse of FillPatientInfo, writing into the given Patient. A non-numeric id box
        /// throws before any field is set.
        /// </summary>
        private void InstancePatientObject(Patient _pat)
        {
            try
            {
                _pat.ID = Convert.ToInt32(this.txt_patId.Text);
                _pat.FullName = this.txt_patName.Text;
                _pat.Blood = this.cbx_pat_blood.Text;
                _pat.Sensitive = this.txt_patSensitive.Text;
                _pat.Prestatus = this.txt_patPreStatus.Text;
                _pat.PreSurgery = this.txt_patPreSurgery.Text;
                _pat.FamilyDis = this.txt_patfamilyDis.Text;
                _pat.OldDis = this.txt_patoldDis.Text;
                _pat.IsSomke = this.ckx_pat_isSomke.Checked;
                _pat.PreSmoke = this.ckx_pat_preSmoke.Checked;
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        /// <summary>
        /// Must run before setItemDataOnForm, which selects a lens type by its vID number.
        /// DataSource is set first, and binding selects the first row, so the last line clears that
        /// choice.
        /// </summary>
        private void FillComboBoxData()
        {
            //--LensesType
            cbx_LensesType.DataSource = PublicValues.GetAllPublicValuesAsDataTable("LensType");
            cbx_LensesType.ValueMember = "vID";
            cbx_LensesType.DisplayMember = "vName";
            this.cbx_LensesType.SelectedIndex = -1;
        }
        /// <summary>
        /// Keeps one detail per detailsTypeID and updates the shown total by the change. For
        /// example, with "100" shown, value "20" for type 3 adds a row and shows 120. Then "35"
        /// gives 120 - 20 + 35 = 135, and "" or "0" gives 135 - 35 = 100 and removes the row.
        /// </summary>
        private void AddVisitPaymentDetails(string value, int detailsTypeID)
        {
            bool isExist = false;
            // Parsed with the current culture, the same culture val.ToString() uses below, so the
            // label's own text parses back. A value that is not a number throws, and nothing here
            // catches it.
            float val = float.Parse(lbl_visPayValue.Text);
            if (payDeList.Count > 0)
            {

                for (int i = 0; i < payDeList.Count; i++)
                {
                    // The loop stops at the first match, so removing an item inside the loop does
                    // not skip any entries.
                    if (payDeList[i].DetailID == detailsTypeID)
                    {
                        if (!string.IsNullOrEmpty(value) && float.Parse(value) > 0)
                        {
                            val -= payDeList[i].Amount;
                            payDeList[i].Amount = float.Parse(value);
                            val += float.Parse(value);
                        }
                        else
                        {
                            val -= payDeList[i].Amount;
                            payDeList.RemoveAt(i);
                        }
                        isExist = true;
                        break;
                    }
                }
            }
            // A zero, negative or empty value for a type that has no row adds nothing.
            if (!isExist && !string.IsNullOrEmpty(value) && float.Parse(value) > 0)
            {
                // visPay must not be null here; only its PID is used, to link the new row.
                payDeList.Add(new PaymentDetails(1, visPay.PID, detailsTypeID, float.Parse(value), ""));
                val += float.Parse(value);
            }
            // The new total is written back as text, and the next call starts from it.
            lbl_visPayValue.Text = val.ToString();
        }

        /************** Controls *********************/
        private System.ComponentModel.IContainer components;
        private GroupBox gbx_main;
        private Label lbl_patName;
        private TextBox txt_patName;
        private Label lbl_patId;
        private TextBox txt_patId;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ts_save;
        private ToolStripStatusLabel ts_new;
        private ToolStripStatusLabel ts_close;
        /// <summary>
        /// ResetAllFormFields clears the TextBox and ComboBox controls placed directly in this box
        /// and in gbx_visitInfo2.
        /// </summary>
        private GroupBox gbx_visitInfo;
        private OpenFileDialog ofd_openImagePath;
        private Label lbl_visDate;
        private Label lbl_visId;
        private TextBox txt_visId;
        private DateTimePicker dtp_visDate;
        private Button btn_openVisitEndoscopyFrm;
        private Button btn_btn_openVisitPersFrm;
        private Button btn_openVisitAnalysisFrm;
        private Button btn_openVisitAikoFrm;
        private Button btn_openVisitReviewFrm;
        private Button btn_Surgery;
        private Button btn_showTab_analysisRequist;
        private Button btn_save_close;
        private Button btn_export;
        private Button btn_close;
        private Button btn_perPrint;
        private Button btn_new;
        private Button btn_save;
        private Button btn_openVisitPaymentfrm;
        private Button btn_visitDetailsRepot;
        private AutocompleteMenuNS.AutocompleteMenu autocompleteMenu1;
        private GroupBox groupBox1;
        private Label lbl_patoldDis;
        private TextBox txt_patoldDis;
        private Label lbl_patfamilyDis;
        private TextBox txt_patfamilyDis;
        private CheckBox ckx_pat_isSomke;
        private CheckBox ckx_pat_preSmoke;
        private Label lbl_patSex;
        private ComboBox cbx_pat_blood;
        private Label lbl_patPreSurgery;
        private TextBox txt_patPreSurgery;
        private Label lbl_patSensitive;
        private TextBox txt_patSensitive;
        private Label lbl_patPreStatus;
        private TextBox txt_patPreStatus;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label lbl_EyeBottom;
        private Label label2;
        private Label lbl_VisualCapabilities;
        private Label lbl_EyeMovements;
        private Label lbl_TearsSystem;
        private Label lbl_Eyelids;
        private Label lbl_FromPieceTest;
        private Label lbl_FronHouseCorner;
        private Label lbl_FarSquintDegree;
        private Label lbl_NearSquintDegree;
        private Label lbl_SquintwithGlassDegree;
        private Label lbl_SquintNoGlassDegree;
        private Label lbl_EyePressure;
        /// <summary>
        /// Boxes ending in L or R hold the left and right eye values, and each one maps to the
        /// VisitEyeProps property with the same name after the txt_ prefix.
        /// </summary>
        private TextBox txt_VisualCapabilitiesL;
        private TextBox txt_EyeBottomL;
        private TextBox txt_VisualCapabilitiesR;
        private TextBox txt_EyeMovementsL;
        private TextBox txt_TearsSystemL;
        private TextBox txt_EyeMovementsR;
        private TextBox txt_EyelidsL;
        private TextBox txt_TearsSystemR;
        private TextBox txt_EyelidsR;
        private TextBox txt_FromPieceTestL;
        private TextBox txt_FromPieceTestR;
        private TextBox txt_FronHouseCornerL;
        private TextBox txt_FronHouseCornerR;
        private TextBox txt_FarSquintDegreeL;
        private TextBox txt_FarSquintDegreeR;
        private TextBox txt_NearSquintDegreeL;
        private TextBox txt_SquintwithGlassDegreeL;
        private TextBox txt_NearSquintDegreeR;
        private TextBox txt_SquintwithGlassDegreeR;
        private TextBox txt_SquintNoGlassDegreeR;
        private TextBox txt_SquintNoGlassDegreeL;
        private TextBox txt_EyePressureL;
        private TextBox txt_EyePressureR;
        private TextBox txt_EyeBottomR;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label16;
        private Label label15;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        /// <summary>
        /// The Distant and Near boxes hold the lens prescription for each eye; setItemDataOnForm
        /// and InstanceItemObject map them to the VisitEyeProps properties with the same names.
        /// </summary>
        private TextBox txt_DistantLSph;
        private TextBox txt_NearRPrism;
        private TextBox txt_NearRBase;
        private TextBox txt_NearRIpd;
        private TextBox txt_NearRAx;
        private TextBox txt_NearRSph;
        private TextBox txt_NearRCyl;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextBox txt_NearLIpd;
        private TextBox txt_DistantLIpd;
        private TextBox txt_DistantRIpd;
        private TextBox txt_NearLBase;
        private TextBox txt_NearLPrism;
        private TextBox txt_DistantRBase;
        private TextBox txt_DistantLBase;
        private TextBox txt_DistantLPrism;
        private TextBox txt_DistantRPrism;
        private TextBox txt_DistantLAx;
        private TextBox txt_DistantRAx;
        private TextBox txt_NearLAx;
        private TextBox txt_DistantLCyl;
        private TextBox txt_DistantRCyl;
        private TextBox txt_NearLCyl;
        private TextBox txt_DistantRSph;
        private TextBox txt_NearLSph;
        private Button btn_glassesRequest;
        private Button btn_openEyeImageRequest;
        private GroupBox gbx_visitInfo2;
        private Label label3;
        /// <summary>
        /// Bound by FillComboBoxData: the value is the vID column and the shown text the vName
        /// column, and InstanceItemObject saves the value as text.
        /// </summary>
        private ComboBox cbx_LensesType;
        private TextBox txt_visOffers;
        private TextBox txt_visNotes;
        private TextBox txt_visStory;
        private Label lbl_visNotes;
        private TextBox txt_visDiagnosis;
        private Label lbl_visTreatment;
        private TextBox txt_visTreatment;
        private Label lbl_visDiagnosis;
        private Label lbl_visOffers;
        private Label lbl_visStory;
        private Label lbl_valueText;
        /// <summary>
        /// Holds the payment total as text. AddVisitPaymentDetails parses it, so it must contain a
        /// number before that method runs.
        /// </summary>
        private Label lbl_visPayValue;
        private Panel panel1;
        private Panel panel2;
    }
}
