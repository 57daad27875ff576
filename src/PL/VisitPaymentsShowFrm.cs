/*
 * Shows clinic income, expenses and a combined ledger on three tabs, each grid refilled from the
 * database by queries built from that tab's filter controls. Load creates the grid columns, binds
 * the filter combo boxes and sets each tab's month and year to today's date with the change
 * handlers detached. It then fills all three grids. Each filter event calls its tab's Fill method,
 * which clears the grid, queries again, copies the rows and recalculates the read-only totals. The
 * single status label ts_rowsCount is shared by all tabs and is rewritten by each Fill method and
 * by each tab's Enter handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitPaymentsShowFrm : Form
    {        
        /// <summary>
        /// Holds the most recent patient-name lookup; only cbx_patName_TextChanged reads and writes
        /// it.
        /// </summary>
        private DataTable autoComplete_dt;
        private BL.TextLabelTools tlt = new BL.TextLabelTools();
        private string culture = DAL.System_Varibles._CULTURE;
        /// <summary>
        /// The one custom autocomplete source for cbx_patName. Each text change appends the
        /// matching names, and nothing in this class clears it, so names from earlier lookups stay
        /// in it.
        /// </summary>
        AutoCompleteStringCollection autoComplete_strings = new AutoCompleteStringCollection();
        /// <summary>
        /// -1 means no preselected patient. It must be set through PID before the form loads,
        /// because Load copies a positive value into txt_patId, which filters the income tab to
        /// that patient.
        /// </summary>
        private int pID=-1;
        
        public int PID
        {
            get { return pID; }
            set { pID=value; }
        }
      
        public VisitPaymentsShowFrm()
        {
            InitializeComponent();
            
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }
        #region function
        /// <summary>
        /// Builds every grid column in code. The column names given here are the keys that all Fill
        /// and Calculate methods look up, so renaming one means changing those lookups too. Load
        /// calls this before any fill, because the fills index cells by these names.
        /// </summary>
        private void CreatDgvColumns()
        {

            dgv_visitPayment.Columns.Add("PID",tlt.GetTextLabel(33));
            dgv_visitPayment.Columns["PID"].Width = 50;

            dgv_visitPayment.Columns.Add("patID", tlt.GetTextLabel(254));
            dgv_visitPayment.Columns["patID"].Width = 100;

            dgv_visitPayment.Columns.Add("fullName",tlt.GetTextLabel(70));
            dgv_visitPayment.Columns["fullName"].Width = 200;
            
            dgv_visitPayment.Columns.Add("vDate", tlt.GetTextLabel(39));
            dgv_visitPayment.Columns["vDate"].Width = 100;
            
            dgv_visitPayment.Columns.Add("SliceName", tlt.GetTextLabel(255));
            dgv_visitPayment.Columns["SliceName"].Width = 150;
            
            dgv_visitPayment.Columns.Add("Amount",tlt.GetTextLabel(241));
            dgv_visitPayment.Columns["Amount"].Width = 100;
            
            dgv_visitPayment.Columns.Add("Discount",tlt.GetTextLabel(256));
            dgv_visitPayment.Columns["Discount"].Width = 100;
            
            dgv_visitPayment.Columns.Add("InsurCompName", tlt.GetTextLabel(257));
            dgv_visitPayment.Columns["InsurCompName"].Width = 200;
            
            dgv_visitPayment.Columns.Add("PercentAmount", tlt.GetTextLabel(235));
            dgv_visitPayment.Columns["PercentAmount"].Width = 150;
            
            dgv_visitPayment.Columns.Add("INumber", tlt.GetTextLabel(258));
            dgv_visitPayment.Columns["INumber"].Width = 150;
            
            // Approved is a check box column, so FillDgvData writes either the text from the query
            // or 0 into it.
            DataGridViewCheckBoxColumn approved = new DataGridViewCheckBoxColumn();
            approved.Name = "Approved";
            approved.HeaderText = tlt.GetTextLabel(260);
            approved.Width = 75;
            dgv_visitPayment.Columns.Add(approved);
 
            dgv_visitPayment.Columns.Add("ClaimNum",tlt.GetTextLabel(259));
            dgv_visitPayment.Columns["ClaimNum"].Width = 150;

            dgv_visitPayment.Columns.Add("Info",tlt.GetTextLabel(66));
            dgv_visitPayment.Columns["Info"].Width = 250;

            
            dgv_paymentDetails.Columns.Add("DetailName", tlt.GetTextLabel(253));
            dgv_paymentDetails.Columns["DetailName"].Width = 100;

            dgv_paymentDetails.Columns.Add("DetailAmount",tlt.GetTextLabel(241));
            dgv_paymentDetails.Columns["DetailAmount"].Width = 100;

            dgv_paymentDetails.Columns.Add("DetailInfo", tlt.GetTextLabel(66));
            dgv_paymentDetails.Columns["DetailInfo"].Width = 250;
#region ClinicOutLay
            
            dgv_ClinicOutLay.Columns.Add("outID",tlt.GetTextLabel(33));
            dgv_ClinicOutLay.Columns["outID"].Width = 50;

            dgv_ClinicOutLay.Columns.Add("typeID",tlt.GetTextLabel(382));
            dgv_ClinicOutLay.Columns["typeID"].Width = 200;

            dgv_ClinicOutLay.Columns.Add("outDate",tlt.GetTextLabel(39));
            dgv_ClinicOutLay.Columns["outDate"].Width = 100;

            dgv_ClinicOutLay.Columns.Add("value",tlt.GetTextLabel(241));
            dgv_ClinicOutLay.Columns["value"].Width = 100;

            dgv_ClinicOutLay.Columns.Add("info",tlt.GetTextLabel(66));
            dgv_ClinicOutLay.Columns["info"].Width = 250;
#endregion

#region Clinic
            
            dgv_Clinic.Columns.Add("ID",tlt.GetTextLabel(33));
            dgv_Clinic.Columns["ID"].Width = 50;

            dgv_Clinic.Columns.Add("type",tlt.GetTextLabel(299));
            dgv_Clinic.Columns["type"].Width = 150;
            
            dgv_Clinic.Columns.Add("name",tlt.GetTextLabel(56));
            dgv_Clinic.Columns["name"].Width = 150;

            dgv_Clinic.Columns.Add("date",tlt.GetTextLabel(39));
            dgv_Clinic.Columns["date"].Width = 100;

            dgv_Clinic.Columns.Add("amount",tlt.GetTextLabel(241));
            dgv_Clinic.Columns["amount"].Width = 100;

            dgv_Clinic.Columns.Add("discount",tlt.GetTextLabel(256));
            dgv_Clinic.Columns["discount"].Width = 100;

            dgv_Clinic.Columns.Add("info",tlt.GetTextLabel(66));
            dgv_Clinic.Columns["info"].Width = 250;

            // Hidden marker column: FillClinicDgvData writes "0" for expense rows and "1" for
            // visit rows, and CalculateClinicTotal adds each amount to OUT or IN by this value.
            dgv_Clinic.Columns.Add("tag","");
            dgv_Clinic.Columns["tag"].Width = 5; // a column's minimum width: .NET clips a smaller width to it, Mono refuses one
            dgv_Clinic.Columns["tag"].Visible = false;
            #endregion

            // Applied after all columns exist, so the shared grid setup sees the full column set.
            BL.MyTools.InitialGridView(dgv_visitPayment);
            BL.MyTools.InitialGridView(dgv_paymentDetails);
            BL.MyTools.InitialGridView(dgv_ClinicOutLay);
            BL.MyTools.InitialGridView(dgv_Clinic);
            
            // The insurance columns start hidden; FillDgvData shows them only when a returned row
            // names an insurance company.
            Setdgv_visitPaymentInsuranceColumnsVisible(false);
        }

        
        /// <summary>
        /// Refills the income grid from GetAllVisitPaymentAsDataTable using SetFilterParams. It
        /// then shows the payment details of the first returned visit payment, recomputes the
        /// income totals and updates the row count. Any exception is shown through ShowError. Rows
        /// copied before the failure stay in the grid, but the totals are not recalculated.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                dgv_visitPayment.Rows.Clear();
                // Hiding is reset on every refill so that columns shown for an earlier result do
                // not stay visible for one without insurance rows.
                Setdgv_visitPaymentInsuranceColumnsVisible(false);
                bool isFilled = false;
                DataTable visitPay_dt = DBC.VisitPayment.GetAllVisitPaymentAsDataTable(SetFilterParams());
                // Because Rows was cleared and users cannot add rows, each Rows.Add() appends at
                // index i, so i always addresses the row just added.
                int i = 0;
                foreach (DataRow item in visitPay_dt.Rows)
                {
                    //"PID","patID","fullName","vDate","SliceName","Amount","Discount","InsurCompName","PercentAmount","INumber","Approved","ClaimNum","Info"
                    dgv_visitPayment.Rows.Add();
                    dgv_visitPayment.Rows[i].Cells["PID"].Value = item["PID"].ToString();
                    dgv_visitPayment.Rows[i].Cells["patID"].Value = item["patID"].ToString();
                    dgv_visitPayment.Rows[i].Cells["fullName"].Value = item["fullName"].ToString();
                    dgv_visitPayment.Rows[i].Cells["vDate"].Value = item["vDate"].ToString();
                    dgv_visitPayment.Rows[i].Cells["SliceName"].Value = item["SliceName"].ToString();
                    dgv_visitPayment.Rows[i].Cells["Amount"].Value = item["Amount"].ToString();
                    dgv_visitPayment.Rows[i].Cells["Discount"].Value = item["Discount"].ToString();
                    dgv_visitPayment.Rows[i].Cells["InsurCompName"].Value = item["InsurCompName"].ToString();
                    // When both PercentAmount and Approved have values and Approved is "True", the
                    // cell gets Amount*100/PercentAmount - Amount. For example, Amount 60 and
                    // PercentAmount 60 give 100 - 60 = 40. If Approved is anything else the cell
                    // gets 0. If either field is empty, the raw PercentAmount text is copied. A
                    // PercentAmount that is not an integer throws a FormatException into the
                    // catch, and 0 yields float Infinity rather than an exception.
                    if (!String.IsNullOrEmpty(item["PercentAmount"].ToString()) && !String.IsNullOrEmpty(item["Approved"].ToString()))
                    {
                        if (item["Approved"].ToString() == "True")
                            dgv_visitPayment.Rows[i].Cells["PercentAmount"].Value = (((float.Parse(item["Amount"].ToString())*100))/ int.Parse(item["PercentAmount"].ToString())) - float.Parse(item["Amount"].ToString());
                        else
                            dgv_visitPayment.Rows[i].Cells["PercentAmount"].Value = 0;

                    }
                    else
                        dgv_visitPayment.Rows[i].Cells["PercentAmount"].Value = item["PercentAmount"].ToString();
                                       
                    dgv_visitPayment.Rows[i].Cells["INumber"].Value = item["INumber"].ToString();
                    // An empty Approved value becomes 0, so the check box is shown unchecked.
                    if (!String.IsNullOrEmpty(item["Approved"].ToString()))
                    {
                        dgv_visitPayment.Rows[i].Cells["Approved"].Value = item["Approved"].ToString();
                    }
                    else
                    {
                        dgv_visitPayment.Rows[i].Cells["Approved"].Value = 0;
                    }

                    dgv_visitPayment.Rows[i].Cells["ClaimNum"].Value = item["ClaimNum"].ToString();
                    dgv_visitPayment.Rows[i].Cells["Info"].Value = item["Info"].ToString();

                    // isFilled makes the visibility call happen once per refill, on the first row
                    // that has an insurance company name.
                    if (!String.IsNullOrEmpty(item["InsurCompName"].ToString()) && !isFilled)
                    {
                        Setdgv_visitPaymentInsuranceColumnsVisible(true);
                        isFilled = true;
                    }

                    i++;

                }
                 // No row has been clicked after a refill, so the details grid shows the first
                 // returned row's details; with no rows, it is simply emptied.
                 if (visitPay_dt != null && visitPay_dt.Rows.Count > 0)
                    Filldgv_paymentDetailData(Convert.ToInt32(visitPay_dt.Rows[0]["PID"].ToString()));
                else
                {
                    dgv_paymentDetails.Rows.Clear();
                }
                // CalculateTotal reads the grid cells, not the DataTable, so it has to run after
                // the rows are copied.
                CalculateTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }


            // Runs outside the try, so the count is updated even when the fill failed part way.
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_visitPayment.Rows.Count.ToString();

        }

        /// <summary>
        /// Shows or hides the five insurance-related columns together.
        /// </summary>
        private void Setdgv_visitPaymentInsuranceColumnsVisible(bool visible)
        {
            dgv_visitPayment.Columns["InsurCompName"].Visible = visible;
            dgv_visitPayment.Columns["PercentAmount"].Visible = visible;
            dgv_visitPayment.Columns["INumber"].Visible = visible;
            dgv_visitPayment.Columns["Approved"].Visible = visible;
            dgv_visitPayment.Columns["ClaimNum"].Visible = visible;
        }
        /// <summary>
        /// The array positions must match what GetAllVisitPaymentAsDataTable expects, in the order
        /// listed below. Combo boxes with no selection contribute "", and bound combo boxes
        /// contribute their ValueMember value (SID, objValue, IID). The patient name, year and
        /// month are passed exactly as the boxes' text.
        /// </summary>
        private string[] SetFilterParams()
        {
            //"patID,patName,visitSlice,acCode,year,month,insurCoName",
            string[] filterPar = new string[7];
            if (!String.IsNullOrEmpty(txt_patId.Text))
                filterPar[0] = txt_patId.Text;
            else
                filterPar[0] = "";

            filterPar[1] = cbx_patName.Text;
            if (cbx_visitSlice.SelectedValue != null)
                filterPar[2] = cbx_visitSlice.SelectedValue.ToString();
            else
                filterPar[2] = "";

            if (cbx_action.SelectedValue != null)
                filterPar[3] = cbx_action.SelectedValue.ToString();
            else
                filterPar[3] = "";

            filterPar[4] = cbx_year.Text;
            filterPar[5] = cbx_month.Text;
            if (cbx_insurCoName.SelectedValue != null)
                filterPar[6] = cbx_insurCoName.SelectedValue.ToString();
            else
                filterPar[6] = "";
            return filterPar;
        }

        #region ClinicOutLay
        
        /// <summary>
        /// Refills the expenses grid from GetAllClinicOutLayAsDataTable using
        /// SetOutlayFilterParams, then recomputes the expense total and the shared row count.
        /// Errors are handled the same way as in FillDgvData.
        /// </summary>
        private void FillOutLayDgvData()
        {
            try
            {
                dgv_ClinicOutLay.Rows.Clear();
                DataTable out_dt = DBC.ClinicOutLay.GetAllClinicOutLayAsDataTable(SetOutlayFilterParams());
                int i = 0;
                foreach (DataRow item in out_dt.Rows)
                {
                    //"outID","typeID","outDate","value","info"
                    dgv_ClinicOutLay.Rows.Add();
                    dgv_ClinicOutLay.Rows[i].Cells["outID"].Value = item["outID"].ToString();
                    // The typeID column shows tName, the type's name returned by the query, not
                    // the type id.
                    dgv_ClinicOutLay.Rows[i].Cells["typeID"].Value = item["tName"].ToString();
                    dgv_ClinicOutLay.Rows[i].Cells["outDate"].Value = item["outDate"].ToString();
                    dgv_ClinicOutLay.Rows[i].Cells["value"].Value = item["value"].ToString();
                    dgv_ClinicOutLay.Rows[i].Cells["info"].Value = item["info"].ToString();
                    i++;
                }
                CalculateOutlayTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_ClinicOutLay.Rows.Count.ToString();
        }

        /// <summary>Opens the double-clicked expense for update, after the form's CheckDemo(), and refreshes the lists when it closes.</summary>
        private void dgv_ClinicOutLay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // outID is read back from the grid cell that FillOutLayDgvData filled, so the clicked
            // row identifies the record to edit.
            AddClinicOutLay frm = new AddClinicOutLay { form_mode = "update", outID = Convert.ToInt32(dgv_ClinicOutLay.Rows[e.RowIndex].Cells["outID"].Value) };
            frm.CheckDemo();
            if (frm.IsDisposed) return;
            // The form is dimmed only while the modal dialog is open; ShowDialog blocks until it
            // closes, and then opacity is restored.
            this.Opacity = 0.75;
            frm.ShowDialog();
            this.Opacity = 1;
            // The combined grid is refreshed as well because it also lists expenses; the income
            // grid does not show expenses and is left as it is.
            FillOutLayDgvData();
            FillClinicDgvData();
        }
        /// <summary>
        /// When the from/to check box is unchecked, entries 3 and 4 stay null rather than "". When
        /// it is checked, the dates go out in the current culture's short date format.
        /// </summary>
        private string[] SetOutlayFilterParams()
        {
           // "typeID", "year", "month", "dateFrom", "dateTo"
            string[] filterPar = new string[5];
            if (cbx_outType.SelectedValue != null)
                filterPar[0] = cbx_outType.SelectedValue.ToString();
            else
                filterPar[0] = "";

            filterPar[1] = cbx_outLayYear.Text;
            filterPar[2] = cbx_outLayMonth.Text;
            if (ckx_outDateFromTo.Checked)
            {
                filterPar[3] = dtp_outDateFrom.Value.ToShortDateString();
                filterPar[4] = dtp_outDateTo.Value.ToShortDateString();
            }
            return filterPar;
        }
#endregion

        #region Clinic
        
        /// <summary>
        /// Builds the combined ledger in memory: one row per expense and one row per visit-payment
        /// result row. It sorts them newest first, copies them into dgv_Clinic and recomputes the
        /// income, expense, discount and net totals. Errors are shown through ShowError, with the
        /// same partial-fill behavior as the other Fill methods.
        /// </summary>
        private void FillClinicDgvData()
        {
            // Holds the PID of the previous visit row, so that repeated rows of one payment add
            // their Amount and Discount only once.
            string previousPID = "";
            try
            {
                dgv_Clinic.Rows.Clear();

                // Both queries receive their own array built from the same filter controls, so
                // they apply the same period.
                DataTable out_dt = DBC.ClinicOutLay.GetAllClinicOutLayAsDataTable_ForClinic(SetClinicFilterParams());
                DataTable visitPay_dt = DBC.VisitPayment.GetAllVisitPaymentAsDataTable_ForClinic(SetClinicFilterParams());


                DataTable clinicTable = new DataTable();
                clinicTable.Columns.Add("ID");
                clinicTable.Columns.Add("type");
                clinicTable.Columns.Add("name");
                // date is typed DateTime so that the sort below compares dates rather than
                // strings. The strings assigned to it are converted on assignment, and a value
                // that cannot be converted throws into the catch.
                clinicTable.Columns.Add("date", typeof(DateTime));
                clinicTable.Columns.Add("amount");
                clinicTable.Columns.Add("discount");
                clinicTable.Columns.Add("info");
                clinicTable.Columns.Add("tag");

                // This first NewRow is never added; each loop pass replaces it with a fresh row.
                DataRow row = clinicTable.NewRow();
                foreach (DataRow item in out_dt.Rows)
                {
                    //"outID","typeID","outDate","value","info"
                    row = clinicTable.NewRow();
                    row["ID"] = item["outID"].ToString();
                    row["type"] = "مصروف";
                    row["name"] = item["tName"].ToString();
                    row["date"] = item["outDate"].ToString();
                    row["amount"] = item["value"].ToString();
                    // Expense rows carry a zero discount, so the discount total in
                    // CalculateClinicTotal comes only from visits.
                    row["discount"] = "0";
                    row["info"] = item["info"].ToString();
                    row["tag"] = "0";// مصروف
                    clinicTable.Rows.Add(row);
                }

                float amount, discount, paymentDetailsAmount;
                foreach (DataRow item in visitPay_dt.Rows)
                {
                    amount = float.Parse(item["Amount"].ToString());
                    discount = float.Parse(item["Discount"].ToString());
                    paymentDetailsAmount = 0;
                    // Only the first of a run of adjacent rows with the same PID keeps Amount and
                    // Discount; the later rows add only their PAmount. For example, PID 7 with
                    // Amount 100, Discount 10 and two rows with PAmount 20 and 30 gives rows of
                    // 120 with discount 10, and 30 with discount 0: 150 in total, discount 10. The
                    // check depends on rows of one PID arriving next to each other.
                    if (previousPID == item["PID"].ToString())
                    {
                        amount = 0;
                        discount = 0;
                    }
                    row = clinicTable.NewRow();
                    row["ID"] = item["PID"].ToString();
                    row["type"] = "دخل"; 
                    row["name"] = "زيارة";
                    row["date"] = item["vDate"].ToString();

                    // An empty PAmount counts as 0, so a visit without payment details shows just
                    // its Amount.
                    if (!String.IsNullOrEmpty(item["PAmount"].ToString()))
                        paymentDetailsAmount = float.Parse(item["PAmount"].ToString());

                    row["amount"] = (amount + paymentDetailsAmount);
                    row["discount"] = discount.ToString();
                    row["info"] = item["Info"].ToString();
                    row["tag"] = "1";// دخل
                    clinicTable.Rows.Add(row);
                    previousPID = item["PID"].ToString();
                }

                // CopyToDataTable throws on an empty sequence, hence the guard. OrderByDescending
                // is stable, so rows with the same date keep expenses ahead of visits.
                if (clinicTable.Rows.Count > 0)
                {
                    clinicTable = clinicTable.AsEnumerable()
                        .OrderByDescending(row1 => row1.Field<DateTime>("date"))
                        .CopyToDataTable();
                }
                int i = 0;
                foreach (DataRow item in clinicTable.Rows)
                {
                    dgv_Clinic.Rows.Add();
                    dgv_Clinic.Rows[i].Cells["ID"].Value = item["ID"].ToString();
                    dgv_Clinic.Rows[i].Cells["type"].Value = item["type"].ToString();
                    dgv_Clinic.Rows[i].Cells["name"].Value = item["name"].ToString();
                    // The sortable DateTime is turned back into a short date string only for
                    // display.
                    dgv_Clinic.Rows[i].Cells["date"].Value = Convert.ToDateTime(item["date"].ToString()).ToShortDateString();
                    dgv_Clinic.Rows[i].Cells["amount"].Value = item["amount"].ToString();
                    dgv_Clinic.Rows[i].Cells["discount"].Value = item["discount"].ToString();
                    dgv_Clinic.Rows[i].Cells["info"].Value = item["info"].ToString();
                    dgv_Clinic.Rows[i].Cells["tag"].Value = item["tag"].ToString();
                    i++;
                }
                CalculateClinicTotal();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_Clinic.Rows.Count.ToString();
        }
        /// <summary>
        /// Filter array for the combined tab: year and month, plus the from/to dates only when the
        /// check box is checked; otherwise entries 2 and 3 stay null.
        /// </summary>
        private string[] SetClinicFilterParams()
        {
            //"year", "month", "dateFrom", "dateTo"
            string[] filterPar = new string[4];
            
            filterPar[0] = cbx_clinicYear.Text;
            filterPar[1] = cbx_clinicMonth.Text;
            if (ckx_clinicFromTo.Checked)
            {
                filterPar[2] = dtp_clinicDateFrom.Value.ToShortDateString();
                filterPar[3] = dtp_clinicDateTo.Value.ToShortDateString();
            }
          
            return filterPar;
        }
        #endregion
        /// <summary>
        /// Each bound combo box has its SelectedValueChanged handler removed while DataSource is
        /// set and SelectedIndex is reset to -1. Both steps can raise that event, and a handler
        /// still attached would run a query during Load. Starting with no selection makes each of
        /// these filters "".
        /// </summary>
        private void FillComboboxByData()
        { // autocomplete
            // The designer sets this box to Simple; here it becomes a drop-down with autocomplete
            // fed from autoComplete_strings.
            cbx_patName.DropDownStyle = ComboBoxStyle.DropDown;
            cbx_patName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbx_patName.AutoCompleteSource = AutoCompleteSource.CustomSource;

            cbx_visitSlice.SelectedValueChanged -= new System.EventHandler(cbx_visitSlice_SelectedValueChanged);
            cbx_visitSlice.DataSource = DBC.VisitPriceSlice.GetAllVisitPriceSliceAsDataTable();
            cbx_visitSlice.ValueMember = "SID";
            cbx_visitSlice.DisplayMember = "Name";
            cbx_visitSlice.SelectedIndex = -1;
            cbx_visitSlice.SelectedValueChanged += new System.EventHandler(cbx_visitSlice_SelectedValueChanged);

            cbx_action.SelectedValueChanged -= new System.EventHandler(cbx_action_SelectedValueChanged);
            cbx_action.DataSource = tlt.GetFixedObjectsByType("visitDetailsType");
            cbx_action.ValueMember = "objValue";
            cbx_action.DisplayMember = "objName";
            cbx_action.SelectedIndex = -1;
            cbx_action.SelectedValueChanged += new System.EventHandler(cbx_action_SelectedValueChanged);

            cbx_insurCoName.SelectedValueChanged -= new System.EventHandler(cbx_insurCoName_SelectedValueChanged);
            cbx_insurCoName.DataSource = DBC.InsuranceCo.GetAllInsuranceCoAsDataTable();
            cbx_insurCoName.ValueMember = "IID";
            cbx_insurCoName.DisplayMember = "Name";
            cbx_insurCoName.SelectedIndex = -1;
            cbx_insurCoName.SelectedValueChanged += new System.EventHandler(cbx_insurCoName_SelectedValueChanged);

            #region ClinicOutlay

            cbx_outType.SelectedValueChanged -= new System.EventHandler(cbx_outType_SelectedValueChanged);
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            cbx_outType.SelectedIndex = -1;
            cbx_outType.SelectedValueChanged += new System.EventHandler(cbx_outType_SelectedValueChanged);
            #endregion
        }
        /// <summary>
        /// Replaces the details grid with the payment detail rows of one visit payment id; errors
        /// are shown, and any rows already added are kept.
        /// </summary>
        private void Filldgv_paymentDetailData(int visPayID)
        {
           
            try
            {
                dgv_paymentDetails.Rows.Clear();
                DataTable pamentDetail_dt = DBC.PaymentDetails.GetAllPaymentDetailsAsDataTable(visPayID);
                int i = 0;
                foreach (DataRow item in pamentDetail_dt.Rows)
                {
                    dgv_paymentDetails.Rows.Add();
                    dgv_paymentDetails.Rows[i].Cells["DetailName"].Value = item["DetailName"].ToString();
                    dgv_paymentDetails.Rows[i].Cells["DetailAmount"].Value = item["DetailAmount"].ToString();
                    dgv_paymentDetails.Rows[i].Cells["DetailInfo"].Value = item["DetailInfo"].ToString();
                    i++;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

        }
        /// <summary>
        /// Sums the income grid row by row. Amount also includes each row's payment-details total,
        /// fetched from the database with one query per row. Total is amount minus discount. For
        /// example, Amount 100, details 50 and Discount 20 give amount 150 and total 130. The
        /// insurance box receives the sum of the PercentAmount cells.
        /// </summary>
        private void CalculateTotal()
        {
            float allpercentAmount = 0;
            float someAmount = 0;
            float someDiscount = 0;

            foreach (DataGridViewRow item in dgv_visitPayment.Rows)
            {
                // FillDgvData always writes PercentAmount, so Value is not null for rows it added;
                // only empty text is skipped.
                if (!String.IsNullOrEmpty(item.Cells["PercentAmount"].Value.ToString()))
                    allpercentAmount = allpercentAmount + float.Parse(item.Cells["PercentAmount"].Value.ToString());
                if (item.Cells["Amount"] != null && item.Cells["Amount"].Value != null)
                    someAmount = someAmount + float.Parse(item.Cells["Amount"].Value.ToString());
                if (item.Cells["Discount"] != null && item.Cells["Discount"].Value != null)
                    someDiscount = someDiscount + float.Parse(item.Cells["Discount"].Value.ToString());
                if (item.Cells["PID"] != null && item.Cells["PID"].Value != null)
                    someAmount = someAmount + DBC.PaymentDetails.GetSumPaymentDetailsAmountByVisitPaymentID(Convert.ToInt32(item.Cells["PID"].Value));
            }
            txt_amount.Text = someAmount.ToString();
            txt_discount.Text = someDiscount.ToString();
            txt_total.Text = (someAmount - someDiscount).ToString();
            txt_InsAmount.Text = allpercentAmount.ToString();
        }
        /// <summary>
        /// Adds up the value cells of the expenses grid into the expense total; cells with a null
        /// value are skipped.
        /// </summary>
        private void CalculateOutlayTotal()
        {
            float someAmount = 0;
            foreach (DataGridViewRow item in dgv_ClinicOutLay.Rows)
            {
                if (item.Cells["value"] != null && item.Cells["value"].Value != null)
                    someAmount = someAmount + float.Parse(item.Cells["value"].Value.ToString());

            }
            txt_outLayTotal.Text = someAmount.ToString();

        }
        /// <summary>
        /// Totals the combined grid by tag: "0" rows add to OUT and "1" rows add to IN. Every
        /// tagged row adds its discount, but expense rows carry 0.
        /// </summary>
        private void CalculateClinicTotal()
        {
            float IN = 0, OUT = 0, discount = 0;
            foreach (DataGridViewRow item in dgv_Clinic.Rows)
            {
                if (item.Cells["tag"] != null && item.Cells["tag"].Value != null)
                {
                    if (item.Cells["tag"].Value.ToString() == "0" && item.Cells["amount"] != null && item.Cells["amount"].Value != null)
                        OUT = OUT + float.Parse(item.Cells["amount"].Value.ToString());
                    if (item.Cells["tag"].Value.ToString() == "1" && item.Cells["amount"] != null && item.Cells["amount"].Value != null)
                        IN = IN + float.Parse(item.Cells["amount"].Value.ToString());
                    if (item.Cells["discount"] != null && item.Cells["discount"].Value != null)
                        discount = discount + float.Parse(item.Cells["Discount"].Value.ToString());
                }
            }
            txt_sumIn.Text = IN.ToString();
            txt_sumOut.Text = OUT.ToString();
            txt_sumDiscount.Text = discount.ToString();
            // The net is IN - OUT - discount. For example, IN 500, OUT 200 and discount 30 give 270.
            txt_result.Text = ((IN - OUT - discount)).ToString();

        }

        #endregion

        /// <summary>
        /// Builds columns and combo sources first, because the fills need both. It then sets the
        /// month and year filters with their handlers detached, so that each grid is filled once at
        /// the end instead of on every assignment.
        /// </summary>
        private void VisitPaymentsShowFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            FillComboboxByData();

            cbx_month.SelectedIndexChanged -= new System.EventHandler(cbx_month_SelectedIndexChanged);
            cbx_year.SelectedIndexChanged -= new System.EventHandler(cbx_month_SelectedIndexChanged);

            cbx_outLayMonth.SelectedIndexChanged -= new System.EventHandler(cbx_outLayMonth_SelectedIndexChanged);
            cbx_outLayYear.SelectedIndexChanged -= new System.EventHandler(cbx_outLayMonth_SelectedIndexChanged);

            cbx_clinicMonth.SelectedIndexChanged -= new System.EventHandler(cbx_clinicMonth_SelectedIndexChanged);
            cbx_clinicYear.SelectedIndexChanged -= new System.EventHandler(cbx_clinicMonth_SelectedIndexChanged);

            // Setting Text to a listed value selects that item, which would raise
            // SelectedIndexChanged; that is why the handlers were detached above.
            cbx_month.Text = DateTime.Now.Month.ToString();
            cbx_year.Text = DateTime.Now.Year.ToString();

            cbx_outLayMonth.Text = DateTime.Now.Month.ToString();
            cbx_outLayYear.Text = DateTime.Now.Year.ToString();
            
            cbx_clinicMonth.Text = DateTime.Now.Month.ToString();
            cbx_clinicYear.Text = DateTime.Now.Year.ToString();
            
            cbx_clinicMonth.SelectedIndexChanged += new System.EventHandler(cbx_clinicMonth_SelectedIndexChanged);
            cbx_clinicYear.SelectedIndexChanged += new System.EventHandler(cbx_clinicMonth_SelectedIndexChanged);

            cbx_outLayMonth.SelectedIndexChanged += new System.EventHandler(cbx_outLayMonth_SelectedIndexChanged);
            cbx_outLayYear.SelectedIndexChanged += new System.EventHandler(cbx_outLayMonth_SelectedIndexChanged);

            cbx_year.SelectedIndexChanged += new System.EventHandler(cbx_month_SelectedIndexChanged);
            cbx_month.SelectedIndexChanged += new System.EventHandler(cbx_month_SelectedIndexChanged);

            // txt_patId keeps its designer TextChanged handler, so assigning it here already
            // refills the income grid before the explicit call below.
            if (this.pID > 0)
                txt_patId.Text = this.pID.ToString();

            // The income grid is filled last, so ts_rowsCount ends up showing the count for the
            // income tab, which is the tab selected when the form opens.
            FillOutLayDgvData();
            FillClinicDgvData();
             
            FillDgvData();
            
        }

        /// <summary>
        /// Shows the details of the clicked visit payment. A header click has RowIndex -1, and that
        /// index or an unparsable PID throws inside the try; the empty catch ends the handler
        /// without changing the details grid.
        /// </summary>
        private void dgv_visitPayment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try { 
                if (dgv_visitPayment.Rows.Count > 0)
                {
                    int visPayID = Convert.ToInt32(dgv_visitPayment.Rows[e.RowIndex].Cells["PID"].Value.ToString());
                    Filldgv_paymentDetailData(visPayID);

                }
            }
            catch { }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refills the income grid with whatever name text remains when focus leaves the box.
        /// </summary>
        private void cbx_patName_Leave(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// The handler detaches itself while it runs, so any TextChanged raised while the
        /// autocomplete source is replaced or the grid is refilled does not call it again; it
        /// reattaches at the end.
        /// </summary>
        private void cbx_patName_TextChanged(object sender, EventArgs e)
        {
            cbx_patName.TextChanged -= new System.EventHandler(cbx_patName_TextChanged);

            autoComplete_dt = DBC.Patient.FilterPatientsByName(cbx_patName.Text);

            foreach (DataRow row in autoComplete_dt.Rows)
            {
                autoComplete_strings.Add(row["fullName"].ToString());
            }
            cbx_patName.AutoCompleteCustomSource = autoComplete_strings;

            FillDgvData();
            cbx_patName.TextChanged += new System.EventHandler(cbx_patName_TextChanged);
        }

        /// <summary>
        /// Shared KeyDown handler for the form and most filter controls. F4 closes the form through
        /// btn_close, whichever tab is shown.
        /// </summary>
        private void VisitPaymentsShowFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // PerformClick runs btn_close_Click, the same Close that the other tabs' buttons
                // call.
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Delete:
                    // Delete never reaches KeyPress, so a month box is handed the Backspace that
                    // clears it there.
                    if (sender == cbx_month) cbx_month_KeyPress(sender, new KeyPressEventArgs((char)8));
                    if (sender == cbx_outLayMonth) cbx_outLayMonth_KeyPress(sender, new KeyPressEventArgs((char)8));
                    if (sender == cbx_clinicMonth) cbx_clinicMonth_KeyPress(sender, new KeyPressEventArgs((char)8));
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Also attached to cbx_year, so choosing either a month or a year refills the income grid.
        /// </summary>
        private void cbx_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// Enter and Tab are not handed to KeyPressEnter; every other key is.
        /// </summary>
        private void cbx_month_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e);
            // Backspace (8) clears the month filter and refills the grid, so the list is shown for
            // all months of the year.
            if (e.KeyChar == (char)8)
            {
                cbx_month.Text = "";
                FillDgvData();
            }
        }

        /// <summary>
        /// Shared by the visit slice, action, insurance company and year boxes. Backspace,
        /// character 46 or Enter refills the income grid. Unlike the month box, none of these keys
        /// clears the box's text here.
        /// </summary>
        private void cbx_visitSlice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e);
            if (e.KeyChar == (char)8 || e.KeyChar == (char)46)
            {
                FillDgvData();
            }
            if (e.KeyChar == '\r')
            {
                FillDgvData();
            }
        }

        /// <summary>
        /// Attached only after FillComboboxByData has bound the data source, so it runs for user
        /// selections.
        /// </summary>
        private void cbx_visitSlice_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_action_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_insurCoName_SelectedValueChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }
        /// <summary>
        /// Every edit of the patient id, including the assignment in Load, queries the income grid
        /// again.
        /// </summary>
        private void txt_patId_TextChanged(object sender, EventArgs e)
        {
            FillDgvData();
        }

        private void cbx_outType_SelectedValueChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }

        /// <summary>
        /// Enables both date pickers together with the check box and refills at once, so the date
        /// range is applied or dropped at that moment.
        /// </summary>
        private void ckx_outDateFromTo_CheckedChanged(object sender, EventArgs e)
        {
            dtp_outDateTo.Enabled = dtp_outDateFrom.Enabled = ckx_outDateFromTo.Checked;
            FillOutLayDgvData();
        }

        /// <summary>
        /// Backspace clears the expense month filter and refills, in the same way as
        /// cbx_month_KeyPress does for income.
        /// </summary>
        private void cbx_outLayMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e);
            if (e.KeyChar == (char)8)
            {
                cbx_outLayMonth.Text = "";
                FillOutLayDgvData();
            }
        }

        /// <summary>
        /// Shared by the expense month and year boxes.
        /// </summary>
        private void cbx_outLayMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }

        /// <summary>
        /// Shared by both expense date pickers; a change only affects the query while the from/to
        /// check box is checked.
        /// </summary>
        private void dtp_outDateFrom_ValueChanged(object sender, EventArgs e)
        {
            FillOutLayDgvData();
        }
        private void btn_outClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Backspace or character 46 refills the expense grid; the type selection itself is not
        /// cleared here.
        /// </summary>
        private void cbx_outType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e);
            if (e.KeyChar == (char)8 || e.KeyChar == (char)46)
            {
                FillOutLayDgvData();
            }
        }

        /// <summary>
        /// ts_rowsCount is shared between the tabs, so each tab's Enter handler rewrites it with
        /// its own grid's count.
        /// </summary>
        private void tabPage_ClinicOuts_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_ClinicOutLay.Rows.Count.ToString();
        }

        private void tabPage_ClinicIN_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_visitPayment.Rows.Count.ToString();
        }

        private void tabPage_Clinic_Enter(object sender, EventArgs e)
        {
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_Clinic.Rows.Count.ToString();
        }

        /// <summary>
        /// Enables the combined tab's date pickers together with the check box and refills the
        /// combined grid.
        /// </summary>
        private void ckx_clinicFromTo_CheckedChanged(object sender, EventArgs e)
        {
            dtp_clinicDateTo.Enabled = dtp_clinicDateFrom.Enabled = ckx_clinicFromTo.Checked;
            FillClinicDgvData();
        }

        /// <summary>
        /// Backspace clears the combined tab's month and refills, leaving only the year as the
        /// period filter unless the date range is checked.
        /// </summary>
        private void cbx_clinicMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e);
            if (e.KeyChar == (char)8)
            {
                cbx_clinicMonth.Text = "";
                FillClinicDgvData();
            }
        }

        /// <summary>
        /// Shared by the combined tab's month and year boxes.
        /// </summary>
        private void cbx_clinicMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillClinicDgvData();
        }

        /// <summary>
        /// Shared by both combined-tab date pickers.
        /// </summary>
        private void dtp_clinicDateFrom_ValueChanged(object sender, EventArgs e)
        {
            FillClinicDgvData();
        }
        private void btn_clinic_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_InsAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter and Tab are not passed on; other keys go to the KeyPressEnter overload that takes
        /// a color and a flag.
        /// </summary>
        private void txt_patId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
                BL.MyTools.KeyPressEnter(sender, e,Color.Azure, true);
        }
    }
}
