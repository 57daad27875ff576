/*
 * Drives a visit form for a women's clinic patient. It fills patient, menstrual and birth history
 * from the patient record, shows an existing visit or prepares a new one, turns the form back into
 * a Visit object, and stores the visit's images and video in a folder. The per-visit fields below
 * (note strings, related item lists, payment, insurance) are shared state: SetNewItemId clears
 * them for a new visit, setItemDataOnForm loads them from a stored visit, the public properties
 * let other forms replace them, and InstanceItemObject copies them onto the Visit it builds. pID
 * and form_mode must be set before FillPatientInfo runs, because they pick the patient and which
 * pregnancy loader is called. SaveImagesVideo relies on imagesPathList, deletedImagesPathList,
 * aikoMoveImage and videoUrl being set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AutocompleteMenuNS;

using BL;
using XMLTools;
using System.IO;
using System.Xml.XPath;
using DAL;

using System.Resources;

using System.Linq;

using ClinicApp.DBC;

namespace ClinicApp.Women.PL
{
    public partial class WomenVisitFrm : Form 
    {
        /// <summary>
        /// Id of the visit being edited. SetNewItemId sets it from the newly fetched visit id, and
        /// FillPatientInfo passes it to the pregnancy loader in update mode.
        /// </summary>
        private int vID;
        /// <summary>
        /// Patient id. FillPatientInfo loads the patient with it, and InstanceItemObject writes it
        /// to the visit's PID.
        /// </summary>
        private int pID;

        /// <summary>
        /// Image files to place in the visit folder. SaveImagesVideo moves or copies each one under
        /// its file name, and null means there is nothing to add.
        /// </summary>
        private List<picInfo> imagesPathList;
        /// <summary>
        /// Images whose file of the same name is removed from the visit folder by SaveImagesVideo;
        /// null skips the removal.
        /// </summary>
        private List<picInfo> deletedImagesPathList;
        /// <summary>
        /// Has no box on the form. setItemDataOnForm loads it, SetNewItemId empties it and
        /// InstanceItemObject writes it back as the visit's Aiko value.
        /// </summary>
        private string aikoInfo;
        private string aikoImgType;
        /// <summary>
        /// Loaded from the visit's AikoImgUrl. InstanceItemObject does not read it and rebuilds
        /// that URL from the id and date instead.
        /// </summary>
        private string aikoImgPath;
        /// <summary>
        /// Video choice read by SaveImagesVideo: empty means no change, "del" removes the stored
        /// visit video without adding one, and any other value is a file path copied into the visit
        /// folder.
        /// </summary>
        public string videoUrl = "";
        /// <summary>
        /// When true, SaveImagesVideo moves the image files into the visit folder; otherwise it
        /// copies them and leaves the originals.
        /// </summary>
        private bool aikoMoveImage;
        /// <summary>
        /// Reset to null rather than empty for a new visit, so the visit's Endoscopy stays null
        /// until another form sets it.
        /// </summary>
        private string endoscopyInfo;
        private bool SavedImages = false;

        /// <summary>
        /// Related items collected by other forms. They reach the visit only through
        /// InstanceItemObject, and only when the visit is valid.
        /// </summary>
        private List<ResultLab> visitLab;
        private List<Review> visitReview;
        private List<Perscription> visitPers;
        Surgery sur;

        /// <summary>
        /// Payment of the visit. For a stored visit, lbl_visPayValue shows its Amount plus the sum
        /// of its detail rows.
        /// </summary>
        private VisitPayment visPay;
        private List<PaymentDetails> payDeList;

        /// <summary>
        /// Insurance details, passed on to the visit as they are, including null.
        /// </summary>
        private InsuranceDetails inDe;

        private int[] advicdesSelected;
        private TextBox txtBox;

        private System.ComponentModel.IContainer components;
        private GroupBox gbx_main;
        private GroupBox gbx_patientInfo;
        private Label lbl_patName;
        private TextBox txt_patName;
        private Label lbl_patId;
        private TextBox txt_patId;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ts_save;
        private ToolStripStatusLabel ts_new;
        private ToolStripStatusLabel ts_close;
        private GroupBox gbx_visitInfo;
        private TextBox txt_AgeDifference;
        private Label lbl_AgeDiffernce;
        private Label lbl_FirstPMS;
        private TextBox txt_FirstPMS;
        private CheckBox ckx_SyncPMS;
        private OpenFileDialog ofd_openImagePath;
        private DateTimePicker dtp_MarriedDate;
        private Label lbl_MarriedDate;
        private TextBox txt_Pressure;
        private TextBox txt_temp;
        private Label lbl_Pressure;
        private Label lbl_visDate;
        private TextBox txt_visWeight;
        private Label lbl_visId;
        private Label lbl_visWeight;
        private TextBox txt_visId;
        private DateTimePicker dtp_visDate;
        private Label lbl_temp;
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
        private Button btn_openVisitEndoscopyFrm;
        private Button btn_btn_openVisitPersFrm;
        private Button btn_openVisitAnalysisFrm;
        private Button btn_openVisitAikoFrm;
        private Button btn_openVisitReviewFrm;
        private Button btn_Surgery;
        private Button btn_showTab_analysisRequist;
        private Button btn_save_close;
        private Button btn_close;
        private Button btn_perPrint;
        private Button btn_new;
        private Button btn_save;
        private Button btn_openVisitPaymentfrm;
        private Button btn_visitDetailsRepot;
        private AutocompleteMenuNS.AutocompleteMenu autocompleteMenu1;
        private Label lbl_valueText;
        private Label lbl_visPayValue;
        private GroupBox gbx_PreviousBirths;
        private TextBox txt_Pregnancy;
        private Label lbl_birthnumber;
        private Label lbl_Abortion;
        private TextBox txt_Abortion;
        private Label lbl_Pregnancy;
        private Label lbl_Dropping;
        private TextBox txt_Dropping;
        private TextBox txt_BirthsNumber;
        private TextBox txt_earlierBirths;
        private Label lbl_earlierbirth;
        private TextBox txt_Caesarean;
        private Label lbl_caesarean;
        private TextBox txt_lives;
        private Label lbl_lives;
        private TextBox txt_dieds;
        private Label lbl_dieds;
        private TextBox txt_Melis;
        private Label lbl_melis;
        private TextBox txt_Female;
        private Label lbl_female;
        private TextBox txt_Male;
        private Label lbl_males;
        private GroupBox gbx_husbandInfo;
        private GroupBox gbx_patientwomenInfo;
        private TextBox txt_durationPMS;
        private TextBox txt_FrequencyPMS;
        private Label lbl_PMSFrequent;
        private Label lbl_PMSDuration;
        private TextBox txt_pulse;
        private Label lbl_pulse;
        private GroupBox gbx_PregnancyCard;
        private GroupBox gbx_fetalInfo;
        private GroupBox gbx_PregnancyInfo;
        private Label lbl_lastPregn;
        private TextBox txt_weekPreg;
        private Label lbl_weekPreg;
        private TextBox txt_weeksreinder;
        private Label lbl_weeksreinder;
        private TextBox txt_daysreminder;
        private Label lbl_daysreminder;
        private Label lbl_birthexpected;
        private Label lbl_lastmenstruation;
        private TextBox txt_lastPregnanyear;
        private Label lbl_lastPregna;
        private TextBox txt_lastbirth;
        private Label lbl_lastbirth;
        private TextBox txt_lastPregnancy;
        private DateTimePicker dtp_birthexpected;
        private DateTimePicker dtp_lastmenstruation;
        private Label lbl_Edema;
        private Label lbl_bNST;
        private Label lbl_bSD;
        private Label lbl_bsex;
        private TextBox txt_bfirstmovement;
        private Label lbl_bfirstmovement;
        private Label lbl_bmovement;
        private TextBox txt_bweight;
        private TextBox txt_bliqidamount;
        private TextBox txt_buterustall;
        private Label lbl_bweight;
        private Label lbl_bliqidamount;
        private Label lbl_buterustall;
        private TextBox txt_bmaturation;
        private Label lbl_bmaturation;
        private Label lbl_bplacenta;
        private Label lbl_bset;
        private TextBox txt_bheartbeat;
        private TextBox txt_bnumbers;
        private Label lbl_bheartbeat;
        private Label lbl_buterusbot;
        private Label lbl_bumbers;
        private ComboBox cb_bsex;
        private DateTimePicker dtp_lastcheckdate;
        private Label lbl_lastCheck;
        private ComboBox cb_Edema;
        private ComboBox cb_bmovement;
        private ComboBox cb_bNST;
        private ComboBox cb_bSD;
        private ComboBox cb_buterusbot;
        private ComboBox cb_bset;
        private ComboBox cb_bplacenta;
        private Label lbl_patbload;
        private ComboBox cbx_pat_blood;
        private Label lbl_patSensitive;
        private TextBox txt_patSensitive;
        private Label lbl_patoldDis;
        private TextBox txt_patoldDis;
        private Label lbl_patfamilyDis;
        private TextBox txt_patfamilyDis;
        private Label lbl_patPreStatus;
        private TextBox txt_patPreStatus;
        private Label lbl_patPreSurgery;
        private TextBox txt_patPreSurgery;
        private CheckBox ckx_pat_isSomke;
        private CheckBox ckx_pat_preSmoke;
        private CheckBox ckx_pregnancyexist;
        private TextBox txt_husbandname;
        private Label lbl_husbandname;
        private Label lbl_caldaysreminder;
        private Label lbl_calcurrentweek;

        /// <summary>
        /// Holds a VisitWomen instance typed as Visit. The methods that take a parameter named vis
        /// use that parameter, which hides this field inside them.
        /// </summary>
        private ClinicApp.DBC.Visit vis = new ClinicApp.DBC.VisitWomen();

        /// <summary>
        /// The setters store the list reference they are given, and InstanceItemObject hands that
        /// same reference on to the visit.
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

        /// <summary>
        /// Let other forms read and replace the Aiko values. InstanceItemObject copies AikoInfo and
        /// AikoImgType onto the visit, and AikoMoveImage decides between move and copy in
        /// SaveImagesVideo.
        /// </summary>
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

        /// <summary>
        /// Callers set these before FillPatientInfo: PID picks the patient, and VID the stored
        /// visit whose pregnancy data is loaded in update mode.
        /// </summary>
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
        /// <summary>
        /// A null VisPay makes InstanceItemObject attach a default payment for price slice 1 to the
        /// visit.
        /// </summary>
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

        public string save_delete = "";
        /// <summary>
        /// Compared exactly. "New" loads the patient's last pregnancy data, and "update" loads this
        /// visit's data and also lets SaveImagesVideo replace an existing video; any other value
        /// does neither.
        /// </summary>
        public string form_mode = "";

        TextLabelTools tlt = new TextLabelTools();

        string savedDone = "", errorOccurred = "";


        /// <summary>
        /// Read once when the form is created, so a later change of the global culture does not
        /// affect an open form.
        /// </summary>
        string culutre = System_Varibles._CULTURE;

        public WomenVisitFrm()
        {
            InitializeComponent();

            // For any culture other than "ar", the form switches to a left-to-right layout and
            // replaces texts with English key hints and resource strings. For "ar", the texts and
            // layout from InitializeComponent stay as they are.
            if (culutre != "ar")
            {
                ts_save.Text = "F8 SAVE";
                ts_close.Text = "F4 EXIT";
                ts_new.Text = "F10 NEW";
                this.Text = "VISIT";

                this.RightToLeftLayout = false;
                this.RightToLeft = RightToLeft.No;

                setlangFormFields();

                MainFrm.ApplyRTL(false, this);


            }

        }
        /// <summary>
        /// Shows a stored visit on the form and loads its parts that have no box (Aiko, endoscopy,
        /// payment) into fields, so a later InstanceItemObject writes them back unchanged. Any
        /// exception is shown and ends filling, leaving the remaining boxes with their old values.
        /// </summary>
        public void setItemDataOnForm(Visit vis)
        {
            try
            {
                txt_visId.Text = vis.VID.ToString();
                dtp_visDate.Value = vis.VDate;
                txt_visOffers.Text = vis.Offers;
                txt_visStory.Text = vis.Story;

                // These values are held in fields rather than boxes, so only the fields carry them
                // back to the visit on save.
                aikoInfo = vis.Aiko;
                aikoImgType = vis.AikoImgType;
                endoscopyInfo = vis.Endoscopy;

                txt_visDiagnosis.Text = vis.Diagnosis;
                txt_visTreatment.Text = vis.Treatment;
                txt_visNotes.Text = vis.Notes;


                aikoImgPath = vis.AikoImgUrl;

                visPay = vis.VisPay;
                payDeList = vis.PayDeList;

                // The shown total is the base payment plus every detail row of that payment; for
                // example, an Amount of 100 with details of 30 and 20 shows 150. A null VisPay
                // throws here, so the vital signs below stay unfilled.
                lbl_visPayValue.Text = (visPay.Amount + PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(visPay.PID)).ToString();
                // The cast throws if ExtraProperties holds another type. Null reaches the else
                // branch, which clears the four vital-sign boxes so none remain from a previous
                // visit.
                VisitWomenProps womenProps = (VisitWomenProps)vis.ExtraProperties;
                if (womenProps != null)
                {
                    txt_Pressure.Text = womenProps.Pressure;
                    txt_temp.Text = womenProps.Heat;
                    txt_visWeight.Text = womenProps.Weight;
                    txt_pulse.Text = womenProps.Pulse;
                }
                else
                {
                    txt_Pressure.Text = "";
                    txt_temp.Text = "";
                    txt_visWeight.Text = "";
                    txt_pulse.Text = "";
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Outside the try, so focus moves to the weight box even after an error.
            txt_visWeight.Focus();
        }

        

        /// <summary>
        /// Fetches a fresh visit id and clears every per-visit field, so images, related items,
        /// notes and insurance of the previous visit are not saved with the new one.
        /// </summary>
        private void SetNewItemId()
        {
            txt_visId.Text = (new ClinicApp.DBC.Visit()).GetNewVisitID().ToString();
            // Read back from the text box, so vID and the shown id are the same value.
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
            endoscopyInfo = null;
            inDe = null;
            advicdesSelected = null;

            // Every new visit starts with its own payment: a new payment id, this visit id, price
            // slice 1 at that slice's amount, no discount and no detail rows. For example, a slice
            // amount of 50 shows 50 in the label.
            visPay = new VisitPayment();
            payDeList = new List<PaymentDetails>();
            visPay.PID = VisitPayment.GetNewVisitPaymentID();
            visPay.VID = Convert.ToInt32(txt_visId.Text);
            visPay.SID = 1;
            visPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(visPay.SID);
            visPay.Discount = 0;
            visPay.Info = "";

            lbl_visPayValue.Text = visPay.Amount.ToString();

            txt_visWeight.Focus();
        }

        /// <summary>
        /// Empties only the text boxes and combo boxes that are direct children of gbx_visitInfo.
        /// Controls in other groups and the per-visit fields keep their values.
        /// </summary>
        private void ResetAllFormFields()
        {
           
            foreach (Control ctl in gbx_visitInfo.Controls)
            {
                if (ctl is TextBox)
                {
                    ctl.Text = string.Empty;
                }
                else if (ctl is ComboBox)
                {
                    ctl.Text = string.Empty;
                }
            }

             txt_visWeight.Focus();
        }
        /// <summary>
        /// Replaces control texts with resource strings keyed by the control's Name, looked up in
        /// MainFrm.res_man for MainFrm.cul. Only direct children of each listed group are visited,
        /// since Controls is not recursive.
        /// </summary>
        private void setlangFormFields()
        {
            // This group sets labels and buttons only and has no try, so a failing lookup here
            // ends the method before the other groups are reached.
            foreach (Control ctl in gbx_visitInfo.Controls)
            {
                if (ctl is Label)
                {
                    ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                }
                else if (ctl is Button)
                {
                    ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                }
            }

            foreach (Control ctl in gbx_main.Controls)
            {
                // An exception for one control is swallowed, so the remaining controls in every
                // group still get their texts.
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }
            foreach (Control ctl in gbx_patientInfo.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            foreach (Control ctl in gbx_patientwomenInfo.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }
            foreach (Control ctl in gbx_husbandInfo.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            foreach (Control ctl in gbx_PreviousBirths.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            foreach (Control ctl in gbx_PregnancyCard.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            foreach (Control ctl in gbx_PregnancyInfo.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            foreach (Control ctl in gbx_fetalInfo.Controls)
            {
                try
                {
                    if (ctl is Label)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is Button)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                    else if (ctl is CheckBox)
                    {
                        ctl.Text = MainFrm.res_man.GetString(ctl.Name, MainFrm.cul);
                    }
                }
                catch
                {
                }
            }

            txt_visWeight.Focus();
        }
        /// <summary>
        /// Copies the form's values into vis. Any exception is passed on to the caller, whose catch
        /// shows it, so a partly filled object is neither saved nor printed.
        /// </summary>
        private void InstanceItemObject(Visit vis)
        {
            try
            {
                // Throws on a non-numeric id before any field of vis is changed.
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

                // The image URL is rebuilt from the id and the visit date in yy-MM-dd form, not
                // taken from aikoImgPath. For example, id 15 gives "./Visits/15 " followed by the
                // two-digit year, month and day joined by hyphens.
                vis.AikoImgUrl = "./Visits/" + txt_visId.Text + " " + dtp_visDate.Value.ToString("yy-MM-dd");


                // When Is_valid is false, vis gets only the basic fields above, and its related
                // items, payment, insurance and ExtraProperties are left as they were.
                if (vis.Is_valid)
                {
                    vis.Lab = visitLab;
                    vis.Rev = visitReview;
                    vis.Per = visitPers;
                    vis.Sur = sur;

                    // The default payment is attached to vis only. visPay stays null, so each call
                    // builds another payment with a newly fetched id.
                    if (visPay == null)
                    {
                        VisitPayment newVisPay = new VisitPayment();
                        newVisPay.PID = VisitPayment.GetNewVisitPaymentID();
                        newVisPay.VID = vis.VID;
                        newVisPay.SID = 1;
                        newVisPay.Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(1);
                        newVisPay.Discount = 0;
                        newVisPay.Info = "";

                        vis.VisPay = newVisPay;
                        
                    }
                    else
                    {
                        vis.VisPay = visPay;
                    }
                    vis.PayDeList = payDeList;

                    vis.InDe = inDe;

                    // A fresh props object is built on each call, so nothing carries over from an
                    // earlier build. Empty text becomes "" or "0" depending on the field; for
                    // example, empty history and fetal measurement boxes store "0".
                    VisitWomenProps womenProps = new VisitWomenProps();

                    if (!string.IsNullOrEmpty(txt_visWeight.Text)) { womenProps.Weight = txt_visWeight.Text; } else {womenProps.Weight = "";  }
                    if (!string.IsNullOrEmpty(txt_temp.Text)) { womenProps.Heat = txt_temp.Text; } else { womenProps.Heat = "";  }
                    if (!string.IsNullOrEmpty(txt_Pressure.Text)) { womenProps.Pressure = txt_Pressure.Text; } else { womenProps.Pressure = "";  }
                    if (!string.IsNullOrEmpty(txt_pulse.Text)) { womenProps.Pulse = txt_pulse.Text; } else { womenProps.Pulse = "";  }
                    womenProps.pregnancexist = ckx_pregnancyexist.Checked;
                    if (!string.IsNullOrEmpty(txt_lastPregnancy.Text)) { womenProps.LastPregnancies = txt_lastPregnancy.Text; } else { womenProps.LastPregnancies = "0";   }
                    if (!string.IsNullOrEmpty(txt_lastPregnanyear.Text)) { womenProps.LastPregnanc = txt_lastPregnanyear.Text; } else { womenProps.LastPregnanc = "0";  }
                    // The integer fields are set only when the text is non-empty, so an empty box
                    // leaves the property at its default value. Non-numeric text throws here,
                    // which skips every later assignment including ExtraProperties; the caller
                    // shows the error and saves nothing.
                    if (!string.IsNullOrEmpty(txt_lastbirth.Text)) { womenProps.Lastbirdth = Convert.ToInt32(txt_lastbirth.Text); }
                    // The last check date is taken from the visit date, not from
                    // dtp_lastcheckdate.
                    womenProps.Lastchekdate = vis.VDate;
                    womenProps.Lastmenstruation = dtp_lastmenstruation.Value;
                    womenProps.Expectedbirth = dtp_birthexpected.Value;
                    if (!string.IsNullOrEmpty(txt_daysreminder.Text)) { womenProps.Reminderdays = Convert.ToInt32(txt_daysreminder.Text); }
                    if (!string.IsNullOrEmpty(txt_weeksreinder.Text)) { womenProps.Reminderdweeks = Convert.ToInt32(txt_weeksreinder.Text); }
                    if (!string.IsNullOrEmpty(txt_weekPreg.Text)) { womenProps.Weekpregnan = Convert.ToInt32(txt_weekPreg.Text); }
                    if (!string.IsNullOrEmpty(cb_Edema.Text)) { womenProps.Edema = cb_Edema.Text; } else { womenProps.Edema = "0"; }
                    if (!string.IsNullOrEmpty(cb_bmovement.Text)) { womenProps.bmovement = cb_bmovement.Text; } else { womenProps.bmovement = ""; }
                    if (!string.IsNullOrEmpty(txt_bfirstmovement.Text)) { womenProps.bfirstmovement = txt_bfirstmovement.Text; } else { womenProps.bfirstmovement = "0"; }
                    if (!string.IsNullOrEmpty(cb_bsex.Text)) { womenProps.bsex = cb_bsex.Text; } else { womenProps.bsex = ""; }
                    if (!string.IsNullOrEmpty(cb_bSD.Text)) { womenProps.bsd = cb_bSD.Text; } else { womenProps.bsd = ""; }
                    if (!string.IsNullOrEmpty(cb_bNST.Text)) { womenProps.bnst = cb_bNST.Text; } else { womenProps.bnst = ""; }
                    if (!string.IsNullOrEmpty(txt_bnumbers.Text)) { womenProps.bnumber = txt_bnumbers.Text; } else { womenProps.bnumber = "0"; }
                    if (!string.IsNullOrEmpty(cb_buterusbot.Text)) { womenProps.buterusbot = cb_buterusbot.Text; } else { womenProps.buterusbot = ""; }
                    if (!string.IsNullOrEmpty(txt_bheartbeat.Text)) { womenProps.bheartbeat = txt_bheartbeat.Text; } else { womenProps.bheartbeat = "0"; }
                    if (!string.IsNullOrEmpty(cb_bset.Text)) { womenProps.bset = cb_bset.Text; } else { womenProps.bset = ""; }
                    if (!string.IsNullOrEmpty(cb_bplacenta.Text)) { womenProps.bplacenta = cb_bplacenta.Text; } else { womenProps.bplacenta = ""; }
                    if (!string.IsNullOrEmpty(txt_bmaturation.Text)) { womenProps.bmaturation = txt_bmaturation.Text; } else { womenProps.bmaturation = "0"; }
                    if (!string.IsNullOrEmpty(txt_buterustall.Text)) { womenProps.buterustall = txt_buterustall.Text; } else { womenProps.buterustall = "0"; }
                    if (!string.IsNullOrEmpty(txt_bliqidamount.Text)) { womenProps.bliquidamount = txt_bliqidamount.Text; } else { womenProps.bliquidamount = "0"; }
                    if (!string.IsNullOrEmpty(txt_bweight.Text)) { womenProps.bweight = txt_bweight.Text; } else { womenProps.bweight = "0"; }
                    vis.ExtraProperties = womenProps;

                }
            }
            catch (Exception)
            {
                // A throw without an operand keeps the original stack trace for the caller's error
                // display.
                throw;
            }
        }

        /// <summary>
        /// Brings the visit folder at path in line with the form: it removes deleted images, adds
        /// new ones, and replaces or removes the visit video. Any exception is shown and stops the
        /// remaining steps, so later files are not handled.
        /// </summary>
        public void SaveImagesVideo(string path)
        {
            try
            {
                // Creates the folder and any missing parents; an existing folder is left as it is.
                Directory.CreateDirectory(path);

                
                // Only the file name of each deleted entry is used, so the match is against the
                // file of that name directly inside path.
                if (deletedImagesPathList != null)
                    for (int i = 0; i < deletedImagesPathList.Count; i++)
                        if (File.Exists(path + "/" + Path.GetFileName(deletedImagesPathList[i].file)))
                            File.Delete(path + "/" + Path.GetFileName(deletedImagesPathList[i].file));

                if (imagesPathList != null)
                {
                    if (aikoMoveImage)
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            // A file of the same name already in the folder is kept unchanged, and
                            // the source is neither moved nor copied.
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                File.Move(imagesPathList[i].file, path + "/" + Path.GetFileName(imagesPathList[i].file));
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < imagesPathList.Count; i++)
                        {
                            if (!File.Exists(path + "/" + Path.GetFileName(imagesPathList[i].file)))
                            {
                                File.Copy(imagesPathList[i].file, path + "/" + Path.GetFileName(imagesPathList[i].file), true);
                            }
                        }
                    }
                }

                // The stored video handed back by the viewer is kept as it is: neither deleted
                // nor copied onto itself.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del" && Path.GetFullPath(videoUrl) == Path.GetFullPath(path + "/" + Path.GetFileName(videoUrl)))
                    videoUrl = "";
                // In any other mode, no existing video is looked for or deleted.
                if (form_mode == "update")
                {
                    // Builds a comma-separated list of wildcard patterns from the configured
                    // formats; for example, formats mp4 and avi give "*.mp4,*.avi". The last entry
                    // gets no trailing comma.
                    string videoPattern = "";

                    string[] vidFormat = System_Varibles._VideoFormat;

                    for (int i = 0; i < vidFormat.Length; i++)
                    {
                        if (i < vidFormat.Length - 1)
                        {
                            videoPattern += "*." + vidFormat[i] + ",";
                        }
                        else
                        {
                            videoPattern += "*." + vidFormat[i];
                        }
                    }

                    // Finds an existing visit video by name prefix "<visit id> " and by extension,
                    // one of the pattern's entries. Only the first match is considered.
                    var fileList = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                            .Where(a => Path.GetFileName(a).StartsWith(txt_visId.Text + " ") && videoPattern.Split(',').Contains("*." + Path.GetExtension(a).TrimStart('.'))).ToArray();

                    // The extension test compares exact strings, so a file whose extension differs
                    // only in letter case is not found.
                    if (fileList.Length > 0)
                    {
                        string fileName = fileList[0];

                        // Any non-empty videoUrl, including "del", removes the found video; an
                        // empty one keeps it.
                        if (!string.IsNullOrEmpty(videoUrl))
                        {
                            File.Delete(fileName);
                        }
                    }


                }

                // Copies the new video under its own file name, overwriting a file of that name.
                // "del" copies nothing, so with it the video is only removed.
                if (!string.IsNullOrEmpty(videoUrl) && videoUrl != "del")
                {

                    File.Copy(videoUrl, path + "/" + Path.GetFileName(videoUrl), true);
                }


            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Fills the patient, history and birth boxes from the patient record for pID, then loads
        /// pregnancy data according to form_mode. Any exception is shown and stops the remaining
        /// steps.
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                Patient p = Patient.GetPatientById(pID);
                txt_patId.Text = pID.ToString();
                // A null patient throws here, leaving every box below unfilled.
                txt_patName.Text = p.FullName;
                cbx_pat_blood.Text = p.Blood;
                txt_patSensitive.Text = p.Sensitive;
                txt_patPreStatus.Text = p.Prestatus;
                txt_patPreSurgery.Text = p.PreSurgery;
                txt_patfamilyDis.Text = p.FamilyDis;
                txt_patoldDis.Text = p.OldDis;
                // These casts throw when the stored value is null, which ends filling before the
                // husband name and the women data.
                ckx_pat_isSomke.Checked = (bool)p.IsSomke;
                ckx_pat_preSmoke.Checked = (bool)p.PreSmoke;
                // The husband name is read from the patient's Tag.
                txt_husbandname.Text = p.Tag;
                // Deserialized from the patient's extra XML with the expected root name. A null
                // result leaves the history and birth boxes as they are and skips straight to the
                // pregnancy loaders.
                VisitWomenBasicInfo womenBasicInfo = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitWomenBasicInfo>(p.ExtraPropsXML, "VisitWomenBasicInfo");
                if (womenBasicInfo != null)
                {
                    txt_FirstPMS.Text = womenBasicInfo.FirstPMS.ToString();
                    txt_FrequencyPMS.Text = womenBasicInfo.FrequencytPMS.ToString();
                    txt_durationPMS.Text = womenBasicInfo.DurationPMS.ToString();
                    txt_Abortion.Text = womenBasicInfo.Abortion.ToString();
                    txt_Pregnancy.Text = womenBasicInfo.Pregnancy.ToString();
                    txt_AgeDifference.Text = womenBasicInfo.AgeDifference.ToString();
                    // A MarriedDate the picker cannot show throws, so every field assigned after
                    // it stays unfilled.
                    dtp_MarriedDate.Value =womenBasicInfo.MarriedDate;
                    ckx_SyncPMS.Checked = womenBasicInfo.SyncPMS;
                    txt_Dropping.Text = womenBasicInfo.Dropping.ToString();
                    txt_BirthsNumber.Text = womenBasicInfo.BirthsNumber.ToString();
                    txt_earlierBirths.Text = womenBasicInfo.EarlierBirths.ToString();
                    txt_Melis.Text = womenBasicInfo.Melis.ToString();
                    txt_dieds.Text = womenBasicInfo.Dieds.ToString();
                    txt_lives.Text = womenBasicInfo.Lives.ToString();
                    txt_Caesarean.Text = womenBasicInfo.Caesareans.ToString();
                    txt_Male.Text = womenBasicInfo.Males.ToString();
                    txt_Female.Text = womenBasicInfo.Females.ToString();
                    // Overrides the blood type set from the patient record above.
                    cbx_pat_blood.Text = womenBasicInfo.BloodType;
                }
                // The comparisons are exact and case-sensitive: "New" and "update" each call their
                // own loader, and other values call neither.
                if (form_mode == "New")
                    GetLastwomenpregnancVisitInfo(pID);
                if (form_mode == "update")
                    GetwomenpregnancVisitInfo(pID, vID);

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
    }
}
