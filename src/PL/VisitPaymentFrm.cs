/*
 * Edits a visit's payment (price slice, amount, discount, notes, extra charge lines and insurance)
 * and returns it through VisitPay, PayDeList, InDe and total for the caller to read after the form
 * closes. The caller sets PatName, VID and Form_mode and may pass an earlier VisitPay, PayDeList
 * and InDe; Load fills whatever is missing from stored records in update mode or from defaults.
 * Save checks the numbers, overwrites those properties and closes, while the close button leaves
 * them as Load set them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>
    /// The visit's account: price slice and amount, discount, extra charges (payment details) and
    /// insurance. Hands back VisitPay, PayDeList, InDe and total = amount + payment details.
    /// </summary>
    public partial class VisitPaymentFrm : Form
    {
        public string PatName;
        public int VID;
        public int PID;
        public string Form_mode;
        public VisitPayment VisitPay { get; set; }
        public List<PaymentDetails> PayDeList { get; set; }
        public InsuranceDetails InDe { get; set; }
        /// <summary>
        /// Amount plus the sum of the detail amounts; the discount is not subtracted, so amount
        /// 100, details 20 and 30 and discount 10 give 150.
        /// </summary>
        public float total;
        BL.TextLabelTools tlt = new BL.TextLabelTools();

        public VisitPaymentFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>Takes what the visit form holds; else, in update mode, what is stored; else a new payment at slice 1.</summary>
        private void VisitPaymentFrm_Load(object sender, EventArgs e)
        {
            if (VisitPay == null && Form_mode == "update") VisitPay = VisitPayment.GetVisitPaymentByVisitID(VID);
            // Reached in add mode, and also in update mode when no payment is stored for the
            // visit; the new payment starts at slice 1 with that slice's price.
            if (VisitPay == null)
                VisitPay = new VisitPayment { PID = VisitPayment.GetNewVisitPaymentID(), VID = VID, SID = 1, Amount = VisitPriceSlice.GetAmountVisitPriceSliceById(1), Info = "" };
            if (PayDeList == null)
                PayDeList = Form_mode == "update" ? PaymentDetails.GetPaymentDetailsListByVisitPaymentID(VisitPay.PID) : new List<PaymentDetails>();
            if (InDe == null && Form_mode == "update") InDe = InsuranceDetails.GetInsuranceDetailsByVisitId(VID);
            total = VisitPay.Amount + PayDeList.Sum(d => d.Amount);

            txt_patName.Text = PatName;
            cbx_slice.DataSource = VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            cbx_slice.DisplayMember = "Name";
            cbx_slice.ValueMember = "SID";
            cbx_slice.SelectedValue = VisitPay.SID;
            txt_amount.Text = VisitPay.Amount.ToString();
            txt_discount.Text = VisitPay.Discount.ToString();
            txt_info.Text = VisitPay.Info;
            col_detailType.DataSource = tlt.GetFixedObjectsByType("visitDetailsType");
            col_detailType.DisplayMember = "objName";
            col_detailType.ValueMember = "objValue";
            foreach (PaymentDetails d in PayDeList)
                dgv_details.Rows.Add(d.DetailID, d.Amount.ToString(), d.Info);
            DataTable companies = InsuranceCo.GetAllInsuranceCoAsDataTable();
            // A blank first row with IID 0 stands for no insurance and stays selected unless InDe
            // names a company.
            DataRow none = companies.NewRow();
            none["IID"] = 0;
            companies.Rows.InsertAt(none, 0);
            cbx_insurCo.DataSource = companies;
            cbx_insurCo.DisplayMember = "Name";
            cbx_insurCo.ValueMember = "IID";
            if (InDe != null && InDe.CID > 0)
            {
                cbx_insurCo.SelectedValue = InDe.CID;
                txt_iNumber.Text = InDe.INumber;
                ckx_approved.Checked = InDe.Approved;
                txt_claimNum.Text = InDe.ClaimNum;
            }
            lbl_totalValue.Text = total.ToString();
        }

        private void cbx_slice_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking a slice overwrites the amount with that slice's price; the user can still
            // edit it before saving.
            txt_amount.Text = VisitPriceSlice.GetAmountVisitPriceSliceById(Convert.ToInt32(cbx_slice.SelectedValue)).ToString();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            float amount, discount;
            List<PaymentDetails> details = new List<PaymentDetails>();
            // The single & runs both TryParse calls, so both out values are assigned; an empty
            // discount counts as 0.
            bool valid = float.TryParse(txt_amount.Text, out amount) & float.TryParse(txt_discount.Text == "" ? "0" : txt_discount.Text, out discount);
            foreach (DataGridViewRow row in dgv_details.Rows)
            {
                if (row.IsNewRow) continue;
                float value;
                // One detail row without a type, or with an amount that is not a number or is
                // negative, marks the whole form invalid and stops the loop.
                if (row.Cells[0].Value == null || !float.TryParse(Convert.ToString(row.Cells[1].Value), out value) || value < 0) { valid = false; break; }
                details.Add(new PaymentDetails(0, VisitPay.PID, Convert.ToInt32(row.Cells[0].Value), value, Convert.ToString(row.Cells[2].Value)));
            }
            // On invalid input none of the returned properties change and the form stays open.
            if (!valid || amount < 0)
            {
                MessageBox.Show(tlt.GetTextLabel(250), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbx_slice.SelectedValue != null) VisitPay.SID = Convert.ToInt32(cbx_slice.SelectedValue);
            VisitPay.VID = VID;
            VisitPay.Amount = amount;
            VisitPay.Discount = discount;
            VisitPay.Info = txt_info.Text;
            PayDeList = details;
            // A selected value that is not an int, such as no selection, counts as no company.
            int cID = cbx_insurCo.SelectedValue is int ? (int)cbx_insurCo.SelectedValue : 0;
            // A visit that had insurance and now has none gets CID 0, which removes it on save.
            if (cID > 0 || InDe != null)
                InDe = new InsuranceDetails { CID = cID, VID = VID, INumber = txt_iNumber.Text, Approved = ckx_approved.Checked, ClaimNum = txt_claimNum.Text };
            total = amount + details.Sum(d => d.Amount);
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
