/*
 * Lets the user tick image types in a grid, add notes to them and print them as an image request.
 * On load the grid columns are created first and then filled from the stored image-type values.
 * Typing in the search box reorders the rows so that those whose name contains the text come
 * first, and ticks and notes are kept. Printing turns the ticked rows into a table and loads it
 * into the report dataset with doctor, patient, clinic, lab and doctor-name parameters. The report
 * is then shown in a viewer or sent straight to the printer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ClinicApp.Ophthalmology.Report;
using ClinicApp.PL.Reports;
using ClinicApp.Ophthalmology.ReportsFroms;
using CrystalDecisions.CrystalReports.Engine;
namespace ClinicApp.Ophthalmology.PL
{
    public partial class ImagRequestFrm : Form
    {
        private int currentMouseClickRow;
        /// <summary>
        /// Supplies the localized column headers and message texts, looked up by number.
        /// </summary>
        BL.TextLabelTools tlt = new BL.TextLabelTools();
        private string patientName;
        /// <summary>
        /// Read only when printing, as the patient-name report parameter; the field stays null if
        /// the caller never sets it.
        /// </summary>
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        public ImagRequestFrm()
        {
            InitializeComponent();
            // Applies the current culture after InitializeComponent has created the controls.
            AdminTools.CommonUtilities.CultureLanguageTools clt = new AdminTools.CommonUtilities.CultureLanguageTools();
            clt.SetCurrentCulture(this);
        }
        /// <summary>
        /// Column order matters elsewhere: ID becomes cell 0, which DataGridView2DataTable_Analysis
        /// checks, and searchId is hidden, so it is left out of the printed table.
        /// </summary>
        public void CreatDgvColumns()//this method intialize the data grid view columns
        {
            // first column is ID

            dgv_imgs.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_imgs.Columns["ID"].Width = 50;

            dgv_imgs.Columns.Add("aName", tlt.GetTextLabel(56));
            dgv_imgs.Columns["aName"].Width = 350;
            dgv_imgs.Columns["aName"].ReadOnly = true;

            dgv_imgs.Columns.Add("notes", tlt.GetTextLabel(46));
            dgv_imgs.Columns["notes"].Width = 200;

            DataGridViewCheckBoxColumn cm_select = new DataGridViewCheckBoxColumn();
            cm_select.HeaderText = tlt.GetTextLabel(140);
            cm_select.Name = "select";
            // Read-only, so that a click ticks or unticks only through dgv_imgs_CellClick.
            cm_select.ReadOnly = true;

            // Holds the sort key for the search: matching rows get 0 and the others get the row
            // count.
            dgv_imgs.Columns.Add("searchId", "");
            dgv_imgs.Columns["searchId"].Visible = false;
            dgv_imgs.Columns.Add(cm_select);
        }

        public void FillDgvData()//this method used to fill the dgv with the image types
        {
            try
            {
                // Clearing first keeps a repeated call from duplicating rows; with
                // AllowUserToAddRows off, index i is always the row just added.
                dgv_imgs.Rows.Clear();
                DataTable imgTypes = ClinicApp.DBC.PublicValues.GetAllPublicValuesAsDataTable("EyeImgType");
                int i = 0;
                foreach (DataRow row in imgTypes.Rows)
                {
                    dgv_imgs.Rows.Add();
                    // A 1-based position that txt_imgNameSearch_TextChanged sorts on to restore
                    // the load order.
                    dgv_imgs.Rows[i].Cells["ID"].Value = i + 1;
                    dgv_imgs.Rows[i].Cells["aName"].Value = row["vName"].ToString();
                    // Every row starts with the row count as its key, e.g. 5 image types give 5 to
                    // each row, so a match later set to 0 sorts ahead of them.
                    dgv_imgs.Rows[i].Cells["searchId"].Value = imgTypes.Rows.Count;
                    i++;
                }
                BL.MyTools.InitialGridViewEditable(dgv_imgs);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Placed outside the try, so the count is still shown when loading fails.
            ts_rowsCount.Text = tlt.GetTextLabel(264) + dgv_imgs.Rows.Count.ToString();// rows count:
        }
        /// <summary>
        /// Only marks matching rows with a case-sensitive substring test; clearing the marks of an
        /// earlier search is left to the caller.
        /// </summary>
        public void serachDgv(string filter)
        {
            for (int i = 0; i < dgv_imgs.Rows.Count; i++)
            {
                if (dgv_imgs.Rows[i].Cells["aName"].Value.ToString().Contains(filter))
                {
                    dgv_imgs.Rows[i].Cells["searchId"].Value = 0;
                    dgv_imgs.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                }
            }
            //sort the dgv by the searchId, the SPECIFIC data will appear first
            dgv_imgs.Sort(dgv_imgs.Columns["searchId"], ListSortDirection.Ascending);
        }
        /// <summary>
        /// Creates one column per visible grid column (ID, aName, notes, select) but copies only
        /// aName and notes, and only for rows that have an ID and a true select cell. For example,
        /// with three rows where the first and third are ticked, the table gets two rows whose ID
        /// and select fields stay empty.
        /// </summary>
        public DataTable DataGridView2DataTable_Analysis(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            //Create DataTable Columns
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible == true)
                {
                    DataColumn dc = new DataColumn(col.Name);
                    dt.Columns.Add(dc);
                }
            }
            try
            {
                string imgName = "", discription = "";
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    DataGridViewRow dgvRow = dgv.Rows[i];
                    DataRow dRow = dt.NewRow();
                    // Convert.ToBoolean turns a never-clicked null cell into false, so such rows
                    // are skipped.
                    if (dgvRow.Cells[0].Value != null && Convert.ToBoolean(dgvRow.Cells["select"].Value))// if the row is selected into trnsfer
                    {
                        imgName = dgvRow.Cells["aName"].Value.ToString();
                        discription = dgvRow.Cells["notes"].Value == null ? "" : dgvRow.Cells["notes"].Value.ToString();
                        dRow["aName"] = imgName;
                        dRow["notes"] = discription;
                        imgName = "";
                        discription = "";
                        dt.Rows.Add(dRow);
                    }
                }
            }
            catch (Exception error) { BL.MyTools.ShowError(error);
            // On error the rows built so far are still returned, and printing goes on with them.
            return dt; }
            return dt;
        }
        private void ImagRequestFrm_Load(object sender, EventArgs e)
        {
            // The columns must exist before FillDgvData runs, because it addresses cells by column
            // name.
            CreatDgvColumns();
            FillDgvData();
        }
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            bool validPrinters = false;
            try
            {
                // With no printer installed, the user is asked whether to continue; a Yes shows
                // the report in the viewer. Answering No ends the click with nothing printed.
                if (PrinterSettings.InstalledPrinters.Count > 0) validPrinters = true;
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    validPrinters = true;
                }
                if (validPrinters)
                {
                    ReportClass report = null;
                    // The English layout is used only for the "en" culture; every other culture
                    // gets the other layout.
                    if (DAL.System_Varibles._CULTURE == "en")
                        report = new ImgRequestEnCR();
                    else
                        report = new ImgRequestCR();

                    ReportDataSet ds = new ReportDataSet();
                    // Only ticked rows reach the report; the built table is read into the
                    // dataset's table through a data reader.
                    ds.analysisRequestDataTable.Load(DataGridView2DataTable_Analysis(dgv_imgs).CreateDataReader());
                    report.SetDataSource(ds);

                    report.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                    report.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                    report.SetParameterValue("PatientName_param", patientName);
                    report.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                    report.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);
                    report.SetParameterValue("DoctorName_param", txt_docName.Text);
                    report.SetParameterValue("LabName_param", txt_labName.Text);
                    // In the viewer branch the report is handed to the viewer and is not disposed
                    // here; only a direct print, of one copy, disposes it afterwards.
                    if (DAL.System_Varibles._PRINT_PREVIEW || PrinterSettings.InstalledPrinters.Count == 0)
                    {
                        CRReportView fr = new CRReportView();
                        fr._report = report;
                        fr.Show();
                        return;
                    }
                    else
                    report.PrintToPrinter(1, false, 0, 0);
                    report.Dispose();
                }
            }
            catch (Exception error) { BL.MyTools.ShowError(error); }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgv_imgs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative indices come from header clicks, which are ignored. The first click on
                // a null cell ticks it, because null converts to false.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgv_imgs.Columns[e.ColumnIndex].Name == "select")
                {
                    dgv_imgs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !Convert.ToBoolean(dgv_imgs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
                // Called after every cell click, whatever the column, to refresh the current
                // cell's displayed value.
                dgv_imgs.RefreshEdit();
            }
            catch (Exception error) { BL.MyTools.ShowError(error); }
        }
        /// <summary>
        /// Shared by the form, the three text boxes and the grid. F4 acts as the close button, and
        /// Enter sends Tab to move focus to the next control.
        /// </summary>
        private void ImgRequestFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void txt_imgNameSearch_TextChanged(object sender, EventArgs e)
        {
            // Keys, highlights and row order from the previous filter are reset in place, so the
            // ticks and notes already entered stay.
            foreach (DataGridViewRow row in dgv_imgs.Rows)
            {
                // Reset to the row count so that every row sorts after any match from the new
                // filter.
                row.Cells["searchId"].Value = dgv_imgs.Rows.Count;
                row.DefaultCellStyle.BackColor = Color.Empty;
            }
            // Sorting by the 1-based ID restores the load order before the new filter is applied;
            // an empty filter stops with that order.
            dgv_imgs.Sort(dgv_imgs.Columns["ID"], ListSortDirection.Ascending);
            if (!string.IsNullOrEmpty(txt_imgNameSearch.Text))
                serachDgv(txt_imgNameSearch.Text);
        }


    }
}
