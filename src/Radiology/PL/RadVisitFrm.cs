/*
 * Edits one radiology visit in memory and writes it in a single call on save. Load fills the
 * lookup boxes and grids. It then either reads the stored visit, its payment, insurance and images
 * through LoadVisit, or takes fresh visit, payment and insurance numbers and a folder path built
 * from the visit number. Images are edited through the image boxes: NewImage clears them, clicking
 * a list row shows that image and sets currentImage, and the add button writes the boxes back into
 * the images list. FillImagesDGV redraws the grid and renumbers each image's index, so grid row i
 * is always images[i], which show, remove and print rely on. Save checks the visit, payment and
 * optional insurance, then hands images (and deletedImages when updating) to RadVisit's add or
 * update method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ClinicApp.Radiology.DBC;
using ClinicApp.Radiology.Report;
using ClinicApp.Radiology.ReportFrom;

namespace ClinicApp.Radiology.PL
{
    /// <summary>
    /// A radiology visit of a patient: date, referring doctor, the images (file, type, sub-type,
    /// diagnosis and the sub-type's property values), the payment and the insurance.
    /// The opener sets form_mode ("New" or "update"), visitID (update) and the patient boxes.
    /// </summary>
    public partial class RadVisitFrm : Form
    {
        /// <summary>
        /// Load reads this once. Only "update" loads a stored visit; any other value is treated as
        /// new. Save acts only on "New" or "update" and does nothing after its checks for any other
        /// value.
        /// </summary>
        public string form_mode = "";
        /// <summary>
        /// Read by LoadVisit; after a successful save it is set to the saved visit's number.
        /// </summary>
        public int visitID;

        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// Only "ar" gives the Arabic doctor-sex items; any other culture gets the English ones.
        /// </summary>
        private string culture = DAL.System_Varibles._CULTURE;
        /// <summary>The visit's images; those read from the database are tagged "update", added ones "New".</summary>
        private List<VisitImages> images = new List<VisitImages>();
        /// <summary>Images read from the database and removed here; their rows and files go on save.</summary>
        private List<VisitImages> deletedImages = new List<VisitImages>();
        /// <summary>The image shown in the image boxes, or -1 for a new one.</summary>
        private int currentImage = -1;
        /// <summary>
        /// For a new visit this is a relative path, "./RadVisits/" plus the visit number; for a
        /// stored one it is VImgPath. It is saved as VImgPath, and LoadVisit looks up image files
        /// in it.
        /// </summary>
        private string imgFolder;
        /// <summary>
        /// The payment and insurance record numbers used on save: a stored record keeps its own,
        /// otherwise a new number is taken at load.
        /// </summary>
        private int payID, incID;

        public RadVisitFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void RadVisitFrm_Load(object sender, EventArgs e)
        {
            // Item order matters: LoadVisit and save map index 0 to "M" and index 1 to "F".
            cbx_doctorSex.Items.AddRange(culture == "ar" ? new object[] { "ذكر", "أنثى" } : new object[] { "Male", "Female" });
            cbx_imgType.DisplayMember = "tName";
            cbx_imgType.ValueMember = "tID";
            // The bound table is read back in FillImagesDGV to find each image's type name.
            cbx_imgType.DataSource = RadImageType.GetAllRadImageTypeAsDataTable();
            dgv_images.Columns.Add("imgID", tlt.GetTextLabel(33));
            dgv_images.Columns.Add("tName", tlt.GetTextLabel(299));
            dgv_images.Columns.Add("sName", tlt.GetTextLabel(338));
            dgv_images.Columns.Add("imgDiag", tlt.GetTextLabel(44));
            dgv_images.Columns.Add("payPrice", tlt.GetTextLabel(334));
            BL.MyTools.InitialGridView(dgv_images);
            // The hidden pID column carries the property number that btn_addImage reads back into
            // each RadImagProp; pName is read-only, so only values can be edited.
            dgv_props.Columns.Add("pID", "pID");
            dgv_props.Columns["pID"].Visible = false;
            dgv_props.Columns.Add("pName", tlt.GetTextLabel(351));
            dgv_props.Columns["pName"].ReadOnly = true;
            dgv_props.Columns.Add("value", tlt.GetTextLabel(458));
            BL.MyTools.InitialGridViewEditable(dgv_props);
            if (form_mode == "update")
                LoadVisit();
            else
            {
                txt_vId.Text = RadVisit.GetNewRadVisitID().ToString();
                imgFolder = "./RadVisits/" + txt_vId.Text;
                payID = RadVisitPayment.GetNewRadVisitPaymentID();
                incID = RadInsuranceDetails.GetNewRadInsuranceDetailsID();
            }
            // Runs in both modes; a new visit shows an empty list and a total of 0.
            FillImagesDGV();
            NewImage();
        }

        private void LoadVisit()
        {
            RadVisit vis = RadVisit.GetRadVisitByID(visitID);
            txt_vId.Text = vis.VID.ToString();
            dtp_vDate.Value = vis.VDate;
            txt_transDoctor.Text = vis.VTransDoctor;
            // Any other stored value leaves the box empty, which save writes back as "".
            cbx_doctorSex.SelectedIndex = vis.VTransDoctorSex == "M" ? 0 : vis.VTransDoctorSex == "F" ? 1 : -1;
            imgFolder = vis.VImgPath;
            RadVisitPayment pay = RadVisitPayment.GetRadVisitPaymentByVisitID(visitID);
            // A visit without a payment row still gets a payment number here, so save has one to
            // use.
            payID = pay != null ? pay.PID : RadVisitPayment.GetNewRadVisitPaymentID();
            if (pay != null)
            {
                txt_discount.Text = pay.Discount.ToString();
                txt_payInfo.Text = pay.Info;
                ckx_ins.Checked = pay.INS;
            }
            RadInsuranceDetails ins = RadInsuranceDetails.GetRadInsuranceDetailsByVisitId(visitID);
            incID = ins != null ? ins.IncID : RadInsuranceDetails.GetNewRadInsuranceDetailsID();
            if (ins != null)
            {
                txt_insCompany.Text = ins.CID.ToString();
                txt_insNumber.Text = ins.INumber;
                txt_claimNum.Text = ins.ClaimNum;
                ckx_approved.Checked = ins.Approved;
            }
            // Clearing both lists lets LoadVisit run again after a save without doubling images or
            // keeping old deletions.
            images.Clear();
            deletedImages.Clear();
            // All image rows are filtered in memory by visit number and sorted by mID, so the list
            // order follows image numbers.
            foreach (DataRow dr in RadImages.GetAllRadImagesAsDataTable().Select("vID=" + visitID, "mID"))
            {
                string id = dr["mID"].ToString();
                // Price and note come from this payment's detail for the image. With no detail,
                // payPrice is -1, which means no price: the cell is blank and the total skips it.
                RadVisitPaymentDetails det = RadVisitPaymentDetails.GetAllRadVisitPaymentDetailsByRadVisitPaymentIDAndImgID(payID, Convert.ToInt32(id));
                // RadImages keeps no file name: the visit folder holds the file as <imgID><ext>
                string file = Directory.Exists(imgFolder) ? Directory.GetFiles(imgFolder, id + ".*").FirstOrDefault() : null;
                images.Add(new VisitImages
                {
                    imgID = id,
                    imgType = Convert.ToInt32(dr["typeID"]),
                    imgSubType = Convert.ToInt32(dr["subTypeID"]),
                    imgDiag = dr["mDiagnosis"].ToString(),
                    imgPath = file,
                    tag = "update",
                    imgProp = RadImagProp.GetAllRadImagPropByImageIDAsList(Convert.ToInt32(id)),
                    payPrice = det != null ? det.Amount : -1,
                    payNote = det != null ? det.Info : ""
                });
            }
        }

        private void FillImagesDGV()
        {
            dgv_images.Rows.Clear();
            DataTable types = (DataTable)cbx_imgType.DataSource;
            float total = 0;
            for (int i = 0; i < images.Count; i++)
            {
                VisitImages img = images[i];
                // Renumbered on every redraw, because removals shift positions and ShowImage takes
                // currentImage from this index.
                img.index = i;
                // A type missing from the combo's table shows a blank name.
                DataRow t = types.Select("tID=" + img.imgType).FirstOrDefault();
                DataRow s = RadImageSubType.GetAllRadImageSubTypeByTypeIDAsDataTable(img.imgType).Select("sID=" + img.imgSubType).FirstOrDefault();
                // New images have no number yet, so their ID cell is blank.
                dgv_images.Rows.Add(img.tag == "New" ? "" : img.imgID, t == null ? "" : t["tName"], s == null ? "" : s["sName"], img.imgDiag, img.payPrice == -1 ? "" : img.payPrice.ToString());
                // Example: prices 50, -1 and 30 give a total of 80.
                if (img.payPrice != -1) total += img.payPrice;
            }
            txt_total.Text = total.ToString();
        }

        /// <summary>Empties the image boxes for a new image.</summary>
        private void NewImage()
        {
            // With -1, the next add creates a new image, and a sub-type change fills the property
            // values empty.
            currentImage = -1;
            // a bound box's first -1 can stop at the first item
            cbx_imgType.SelectedIndex = -1;
            cbx_imgType.SelectedIndex = -1;
            cbx_subType.DataSource = null;
            dgv_props.Rows.Clear();
            txt_diag.Text = "";
            txt_imgPath.Text = "";
            pic_image.ImageLocation = null;
        }

        private void ShowImage(VisitImages img)
        {
            currentImage = img.index;
            // The type is set first because the sub-type list is filled from the chosen type, so
            // the sub-type value can only match afterwards.
            cbx_imgType.SelectedValue = img.imgType;
            cbx_subType.SelectedValue = img.imgSubType;
            // currentImage is already set, so this and any sub-type change both use this image's
            // stored values.
            FillProps(img.imgProp);
            txt_diag.Text = img.imgDiag;
            txt_imgPath.Text = img.imgPath;
            pic_image.ImageLocation = img.imgPath;
        }

        /// <summary>The chosen sub-type's properties, with the values the image already has.</summary>
        private void FillProps(List<RadImagProp> values)
        {
            dgv_props.Rows.Clear();
            // With no sub-type chosen, the grid stays empty.
            if (!(cbx_subType.SelectedValue is int)) return;
            foreach (DataRow dr in RadImageSubTypeProp.GetAllRadImageSubTypePropBySubTypeIDAsDataTable((int)cbx_subType.SelectedValue).Rows)
            {
                // A property without a stored value shows "". Stored values for properties the
                // sub-type no longer has are not shown, and are dropped at the next add, which
                // rebuilds imgProp from the grid.
                RadImagProp v = values == null ? null : values.Find(p => p.PropID == Convert.ToInt32(dr["pID"]));
                dgv_props.Rows.Add(dr["pID"], dr["pName"], v == null ? "" : v.Value);
            }
        }

        private void cbx_imgType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Without a numeric type value, the sub-type list is emptied.
            cbx_subType.DataSource = cbx_imgType.SelectedValue is int ? RadImageSubType.GetAllRadImageSubTypeByTypeIDAsDataTable((int)cbx_imgType.SelectedValue) : null;
            cbx_subType.DisplayMember = "sName";
            cbx_subType.ValueMember = "sID";
            cbx_subType.SelectedIndex = -1;
        }

        private void cbx_subType_SelectedValueChanged(object sender, EventArgs e)
        {
            // When a sub-type is chosen, the shown image's saved values are reapplied; for a new
            // image, every value starts empty.
            FillProps(currentImage >= 0 ? images[currentImage].imgProp : null);
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            // Only the path box and preview change; the list is untouched until the add button is
            // used.
            if (ofd_image.ShowDialog() == DialogResult.OK)
            {
                txt_imgPath.Text = ofd_image.FileName;
                pic_image.ImageLocation = ofd_image.FileName;
            }
        }

        /// <summary>Puts the image boxes into the list: a new image, or the changes to the one shown.</summary>
        private void btn_addImage_Click(object sender, EventArgs e)
        {
            // Built only for its validation; -1 stands for no type or sub-type chosen.
            RadImages check = new RadImages
            {
                TypeID = cbx_imgType.SelectedValue is int ? (int)cbx_imgType.SelectedValue : -1,
                SubTypeID = cbx_subType.SelectedValue is int ? (int)cbx_subType.SelectedValue : -1,
                MDiagnosis = txt_diag.Text
            };
            // A file path is required as well; label 457 is shown when the fields pass but the
            // path is empty.
            if (!check.Is_valid || txt_imgPath.Text == "")
            {
                MessageBox.Show(check.Is_valid ? tlt.GetTextLabel(457) : check.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Commits a property cell still being edited, so its value is read below.
            dgv_props.EndEdit();
            // A shown image is the list entry itself, so it is changed in place.
            VisitImages img = currentImage >= 0 ? images[currentImage] : new VisitImages { tag = "New", payNote = "" };
            // The price is re-read only for a new image or a type change. Example: a stored image
            // of type A priced 50, switched to type B, takes B's price; otherwise the stored price
            // is kept.
            if (img.tag == "New" || img.imgType != check.TypeID)
                img.payPrice = RadImageType.GetRadImagetPriceByID(check.TypeID);
            // a stored image given another file is removed and added again under a new number
            if (img.tag == "update" && txt_imgPath.Text != img.imgPath)
            {
                images.Remove(img);
                deletedImages.Add(img);
                // The replacement keeps price and note, but gets no number; it is shown blank as a
                // new image.
                img = new VisitImages { tag = "New", payPrice = img.payPrice, payNote = img.payNote };
            }
            img.imgType = check.TypeID;
            img.imgSubType = check.SubTypeID;
            img.imgDiag = check.MDiagnosis;
            img.imgPath = txt_imgPath.Text;
            // Every grid row becomes a property value; an empty cell gives "".
            img.imgProp = dgv_props.Rows.Cast<DataGridViewRow>()
                .Select(r => new RadImagProp { PropID = Convert.ToInt32(r.Cells["pID"].Value), Value = Convert.ToString(r.Cells["value"].Value) }).ToList();
            // An edited image is already in the list, so this stops it from being added twice.
            if (!images.Contains(img))
                images.Add(img);
            FillImagesDGV();
            NewImage();
        }

        private void btn_newImage_Click(object sender, EventArgs e)
        {
            NewImage();
        }

        private void btn_removeImage_Click(object sender, EventArgs e)
        {
            if (dgv_images.CurrentRow == null) return;
            // Grid row index equals list position because FillImagesDGV draws rows in list order.
            VisitImages img = images[dgv_images.CurrentRow.Index];
            images.Remove(img);
            // Only stored images are recorded for deletion; new ones are simply dropped.
            if (img.tag == "update")
                deletedImages.Add(img);
            FillImagesDGV();
            NewImage();
        }

        private void dgv_images_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row -1 and are ignored.
            if (e.RowIndex >= 0 && e.RowIndex < images.Count)
                ShowImage(images[e.RowIndex]);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric patient number throws here, and the catch below shows it
                // through ShowError.
                RadVisit vis = new RadVisit
                {
                    VID = Convert.ToInt32(txt_vId.Text),
                    PID = Convert.ToInt32(txt_patId.Text),
                    VDate = dtp_vDate.Value,
                    VTransDoctor = txt_transDoctor.Text,
                    VTransDoctorSex = cbx_doctorSex.SelectedIndex == 0 ? "M" : cbx_doctorSex.SelectedIndex == 1 ? "F" : "",
                    VImgPath = imgFolder
                };
                float discount;
                // An unparsable discount leaves 0.
                float.TryParse(txt_discount.Text, out discount);
                // Amount is the shown total of image prices; the discount is stored beside it, not
                // taken off.
                RadVisitPayment pay = new RadVisitPayment { PID = payID, VID = vis.VID, INS = ckx_ins.Checked, Amount = Convert.ToSingle(txt_total.Text), Discount = discount, Info = txt_payInfo.Text };
                RadInsuranceDetails ins = null;
                if (ckx_ins.Checked)
                {
                    int company;
                    // A non-numeric company gives -1.
                    ins = new RadInsuranceDetails { IncID = incID, CID = int.TryParse(txt_insCompany.Text, out company) ? company : -1, VID = vis.VID, INumber = txt_insNumber.Text, Approved = ckx_approved.Checked, ClaimNum = txt_claimNum.Text };
                }
                // The first failing check sets the message: visit, then payment, then insurance
                // when present.
                string invalid = !vis.Is_valid ? vis.Validation_text : !pay.Is_valid ? pay.Validation_text : ins != null && !ins.Is_valid ? ins.Validation_text : null;
                // Existence is checked only for a new visit, and the visit's Validation_text is
                // shown as the reason.
                if (invalid == null && form_mode == "New" && vis.Is_Exist())
                    invalid = vis.Validation_text;
                if (invalid != null)
                    MessageBox.Show(invalid, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (form_mode == "New" || form_mode == "update")
                {
                    bool isNew = form_mode == "New";
                    // A single call carries the visit, images, payment and insurance; an update
                    // also gets deletedImages.
                    bool saved = isNew ? RadVisit.AddRadVisitWithImages_Payment_Insurance(vis, images, pay, ins)
                                       : RadVisit.UpdateRadVisitWithImages_Payment_Insurance(vis, images, deletedImages, pay, ins);
                    MessageBox.Show(tlt.GetTextLabel(saved ? (isNew ? 1 : 2) : (isNew ? 37 : 38)), "", MessageBoxButtons.OK, saved ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                    if (saved)
                    {
                        // the saved visit is shown again as stored, and the next save updates it
                        form_mode = "update";
                        visitID = vis.VID;
                        // Reloading marks the saved images "update" with their stored numbers and
                        // empties deletedImages, so a second save does not delete them again.
                        LoadVisit();
                        FillImagesDGV();
                        NewImage();
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        /// <summary>The report of the image chosen in the list: preview when _PRINT_PREVIEW is set, else the printer.</summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_images.CurrentRow == null) return;
                VisitImages img = images[dgv_images.CurrentRow.Index];
                // Property names come from the image's sub-type; a property it no longer has
                // prints as ": value".
                DataTable props = RadImageSubTypeProp.GetAllRadImageSubTypePropBySubTypeIDAsDataTable(img.imgSubType);
                // Example: properties Size=3cm and Side=left with diagnosis D give "Size: 3cm",
                // "Side: left", "D" on separate lines.
                string text = string.Join(Environment.NewLine, img.imgProp.Select(p =>
                    props.Select("pID=" + p.PropID).Select(r => r["pName"].ToString()).FirstOrDefault() + ": " + p.Value))
                    + Environment.NewLine + img.imgDiag;
                ReportClass report = new RadImageOneCR();
                report.SetParameterValue("DoctorParam", txt_transDoctor.Text);
                report.SetParameterValue("PatientParam", txt_patName.Text);
                report.SetParameterValue("DateParam", dtp_vDate.Value.ToShortDateString());
                // The sub-type name is taken from the chosen grid row, as FillImagesDGV drew it.
                report.SetParameterValue("SubTypeParam", dgv_images.CurrentRow.Cells["sName"].Value);
                report.SetParameterValue("TextParam", text);
                report.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                report.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                if (DAL.System_Varibles._PRINT_PREVIEW)
                {
                    CRReportView fr = new CRReportView();
                    fr._report = report;
                    fr.Show();
                }
                else
                    report.PrintToPrinter(1, false, 0, 0);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RadVisitFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F4:
                case Keys.Escape: btn_close.PerformClick(); break;
            }
        }

        private void txt_discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            BL.MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }

        /// <summary>
        /// Check Demo limit
        /// </summary>
        public void CheckDemo()
        {
            // Once five or more visits are stored, a warning is shown and the form closes; callers
            // decide when to run this check.
            if (RadVisit.GetRadVisitCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }
    }
}
