/*
 * Handles the visit form's endoscopy video, its visit-details report and the keys of its text
 * boxes. The video handler opens VideoShowFrm on a picked or stored video and writes the outcome
 * back into the shared videoUrl and endoscopyInfo fields: an empty videoUrl means no video, "del"
 * marks a removed one, and any other value is a file path. The report handler loads prescriptions,
 * lab results and the visit's image folder, reshapes them with the helper methods in the Methods
 * region, and then previews or prints a Crystal Reports report. The remaining handlers give the
 * text boxes autocomplete and map F8, F10, F4 and Enter to save, new, close and moving to the next
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutocompleteMenuNS;
using BL;
using ClinicApp.PL;
using DAL;
using ClinicApp.DBC;
using ClinicApp.PL.Reports;
using System.Drawing.Imaging;

namespace ClinicApp.Women.PL
{
    public partial class WomenVisitFrm : Form
    {
        /// <summary>
        /// Chooses what VideoShowFrm opens from videoUrl and form_mode, then copies the dialog's
        /// save_delete outcome back into videoUrl and its EndoscopyInfo back into endoscopyInfo.
        /// Any exception, from a folder lookup or from the dialog, is shown with MyTools.ShowError
        /// and leaves both fields as they were at that point.
        /// </summary>
        private void btn_endoscopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before any dialog opens, so it stays true even when the user cancels the
                // file picker.
                SavedImages = true;
                string VideFormatPattern = "";
                string videoPattern = "";
                // Builds three strings from the same extension list; with {"mp4","avi"},
                // VideFormatPattern becomes "(*.mp4,*.avi)|*.mp4;*.avi" and videoPattern becomes
                // "*.mp4,*.avi".
                string[] videoArray = System_Varibles._VideoFormat;
                // The bracketed part, separated by commas, is the text the open-file dialog shows
                // to the user.
                VideFormatPattern += "(";
                for (int i = 0; i < videoArray.Length; i++)
                {
                    if (i < videoArray.Length - 1)
                        VideFormatPattern += "*." + videoArray[i] + ",";
                    else
                        VideFormatPattern += "*." + videoArray[i];
                }
                // After the bar come the same items separated by semicolons, the form the Filter
                // property matches files with; the filter then reads "Videos
                // (*.mp4,*.avi)|*.mp4;*.avi|All Files (*.*)|*.*".
                VideFormatPattern += ")|";
                for (int i = 0; i < videoArray.Length; i++)
                {
                    if (i < videoArray.Length - 1)
                        VideFormatPattern += "*." + videoArray[i] + ";";
                    else
                        VideFormatPattern += "*." + videoArray[i];
                }
                // This comma list is split again in the update case to test each file's extension
                // against it.
                for (int i = 0; i < videoArray.Length; i++)
                {
                    if (i < videoArray.Length - 1)
                        videoPattern += "*." + videoArray[i] + ",";
                    else
                        videoPattern += "*." + videoArray[i];
                }
                if (!string.IsNullOrEmpty(videoUrl))
                {
                    // "del" means a video was removed earlier, so a new file is picked instead of
                    // replaying an old path.
                    if (videoUrl == "del")
                    {
                        ofd_openImagePath.Filter = "Videos " + VideFormatPattern + "|All Files (*.*)|*.*";
                        if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                        {
                            var vfrm = new VideoShowFrm();
                            vfrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                            // The picked file is not stored yet, so deleting is disabled; closing
                            // the dialog without "save" clears videoUrl to empty.
                            vfrm.btn_delete.Enabled = false;
                            vfrm.EndoscopyInfo = endoscopyInfo;
                            vfrm.ShowDialog();
                            if (vfrm.save_delete == "save")
                                videoUrl = vfrm.videoUrl;
                            else
                                videoUrl = string.Empty;
                            // Whatever EndoscopyInfo the dialog holds is kept, whether or not the
                            // video was saved.
                            endoscopyInfo = vfrm.EndoscopyInfo;
                        }
                    }
                    else
                    {
                        // A stored path is replayed with the saved-status text shown in green.
                        var vfrm = new VideoShowFrm();
                        vfrm.axWindowsMediaPlayer1.URL = videoUrl;
                        vfrm.EndoscopyInfo = endoscopyInfo;
                        vfrm.ts_saveStatus.Text = savedDone;
                        vfrm.ts_saveStatus.BackColor = System.Drawing.Color.LightGreen;
                        vfrm.ShowDialog();
                        // "delete" sets the "del" marker and "save" takes the dialog's path; any
                        // other outcome leaves videoUrl unchanged in this branch.
                        if (vfrm.save_delete == "delete")
                            videoUrl = "del";
                        else if (vfrm.save_delete == "save")
                            videoUrl = vfrm.videoUrl;
                        endoscopyInfo = vfrm.EndoscopyInfo;
                    }
                }
                else
                    switch (form_mode)
                    {
                        // With no videoUrl, only the "New" and "update" modes act; any other
                        // form_mode value does nothing beyond setting SavedImages.
                        case "New":
                            // In "New" mode the user always picks a file, the same as after a
                            // deletion.
                            ofd_openImagePath.Filter = "Videos " + VideFormatPattern + "|All Files (*.*)|*.*";
                            if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                            {
                                var vfrm = new VideoShowFrm();
                                vfrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                vfrm.btn_delete.Enabled = false;
                                vfrm.EndoscopyInfo = endoscopyInfo;
                                vfrm.ts_saveStatus.Text = "";
                                vfrm.ts_saveStatus.BackColor = SystemColors.Control;
                                vfrm.ShowDialog();
                                if (vfrm.save_delete == "save")
                                {
                                    videoUrl = vfrm.videoUrl;
                                }
                                else
                                    videoUrl = string.Empty;
                                endoscopyInfo = vfrm.EndoscopyInfo;

                            }
                            break;
                        case "update":

                            // The visit's image folder from Visit.GetVisitAikoImgUrlById is
                            // searched, with its subfolders, for a stored video; an empty result
                            // skips this mode and nothing opens. A path that does not exist makes
                            // Directory.GetFiles throw, and the catch reports it.
                            var visitFolder = Visit.GetVisitAikoImgUrlById(VID);
                            if (!string.IsNullOrEmpty(visitFolder))
                            {
                                // Each extension is compared as a "*.ext" item of the pattern, in
                                // either case.
                                var files = Directory.GetFiles(visitFolder, "*.*", SearchOption.AllDirectories)
                             .Where(s => videoPattern.Split(',').Contains("*" + Path.GetExtension(s).ToLower()) || videoPattern.Split(',').Contains("*" + Path.GetExtension(s).ToUpper())).ToArray();
                                // Only the first match is played, in the order Directory.GetFiles
                                // returns the files.
                                if (files.Length > 0)
                                {
                                    string videoFile = files[0];

                                    var vfrm = new VideoShowFrm();
                                    vfrm.axWindowsMediaPlayer1.URL = videoFile;
                                    vfrm.EndoscopyInfo = endoscopyInfo;
                                    vfrm.ts_saveStatus.Text = "";
                                    vfrm.ts_saveStatus.BackColor = SystemColors.Control;
                                    vfrm.ShowDialog();
                                    // Unlike the stored-path branch above, closing this dialog
                                    // without saving or deleting clears videoUrl.
                                    if (vfrm.save_delete == "delete")
                                        videoUrl = "del";
                                    else if (vfrm.save_delete == "save")
                                        videoUrl = vfrm.videoUrl;
                                    else
                                        videoUrl = string.Empty;
                                    endoscopyInfo = vfrm.EndoscopyInfo;
                                }
                                else
                                {
                                    // With no video in the folder, the flow falls back to the same
                                    // picker as the "New" mode.
                                    ofd_openImagePath.Filter = "Videos " + VideFormatPattern + "|All Files (*.*)|*.*";
                                    if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                                    {
                                        var vfrm = new VideoShowFrm();
                                        vfrm.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                        vfrm.btn_delete.Enabled = false;
                                        vfrm.EndoscopyInfo = endoscopyInfo;
                                        vfrm.ts_saveStatus.Text = "";
                                        vfrm.ts_saveStatus.BackColor = SystemColors.Control;
                                        vfrm.ShowDialog();
                                        if (vfrm.save_delete == "save")
                                            videoUrl = vfrm.videoUrl;
                                        else
                                            videoUrl = string.Empty;
                                        endoscopyInfo = vfrm.EndoscopyInfo;
                                    }
                                }
                            }
                            break;
                    }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        private void btn_export_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the text box that raised the key in the txtBox field and rebuilds the
        /// autocomplete items for it on every key press; Ctrl+Space opens the menu on that box at
        /// once.
        /// </summary>
        private void txt_visStory_KeyDown(object sender, KeyEventArgs e)
        {
            txtBox = (sender as TextBox);
            autocompleteMenu1.SetAutocompleteItems(new DynamicCollection(txtBox));
            if (e.Control && e.KeyCode == Keys.Space)
                autocompleteMenu1.Show((sender as TextBox), true);
        }

        /// <summary>
        /// Collects the trimmed text and the Tag string of each TextBox that is a direct child of
        /// gbx_visitInfo and has a Tag, so boxes inside nested containers are not visited. The two
        /// lists stay aligned by index, so wordList[k] belongs to tagList[k], and empty texts are
        /// passed on as empty strings.
        /// </summary>
        private void SaveNewWords()
        {
            var wordList = new List<string>();
            var tagList = new List<string>();
            foreach (Control ctl in gbx_visitInfo.Controls)
                if (ctl is TextBox && ((TextBox)ctl).Tag != null)
                {
                    TextBox txtBox = (TextBox)ctl;
                    wordList.Add(txtBox.Text.Trim());
                    tagList.Add(txtBox.Tag.ToString());
                }
            VisitSpec.AddWordsList(wordList, tagList);
        }

        /// <summary>
        /// Warns with label 207 and closes the form once the stored visit count reaches five; with
        /// four visits the form stays open.
        /// </summary>
        public void CheckDemo()
        {
            if (Visit.GetVisitCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        #region Methods
        /// <summary>
        /// Returns one output row per input row and numbers only the rows whose first column is
        /// non-empty; inputs holding A, empty, B give IDs 1, "", 2 with drug names A, "", B. Only
        /// ID and drugIDName are filled, and the other four columns stay empty. A row with a
        /// non-empty first column must also have a drugName column, or the indexer throws.
        /// </summary>
        public DataTable DataGridView2DataTable_Perscription(DataTable dt_Perscription)
        {
            var tbl = new DataTable();
            tbl.Columns.Add("ID");
            tbl.Columns.Add("drugIDName");
            tbl.Columns.Add("calIDName");
            tbl.Columns.Add("pCnt");
            tbl.Columns.Add("hUse");
            tbl.Columns.Add("notes");
            string colID = "";
            string colIDName = "";
            int i = 0;
            for (int r = 0; r < dt_Perscription.Rows.Count; r++)
            {
                DataRow dr = dt_Perscription.Rows[r];
                DataRow row = tbl.NewRow();
                // A blank row keeps its place so the output lines up with the input row for row,
                // but it does not advance the counter.
                if (!string.IsNullOrEmpty(dr[0].ToString()))
                {
                    i = i + 1;
                    colID = i.ToString();
                    colIDName = dr["drugName"].ToString();
                }
                else
                {
                    colIDName = "";
                    colID = "";
                }
                row["ID"] = colID;
                row["drugIDName"] = colIDName;
                colID = "";
                colIDName = "";
                tbl.Rows.Add(row);
            }
            return tbl;
        }

        /// <summary>
        /// Merges two lab result tables into one numbered list of name and value pairs, main
        /// results first. A row is copied only when both res_aID and rVal are non-empty.
        /// </summary>
        public DataTable DataGridView2DataTable_main_sec_Dgv(DataTable dt_main, DataTable dt_sec)
        {
            var tbl = new DataTable();
            tbl.Columns.Add("ID");
            tbl.Columns.Add("aName");
            tbl.Columns.Add("aVal");
            try
            {
                // The counter is shared by both loops, so numbering runs on across tables: two
                // kept main rows get 1 and 2, and the first kept secondary row gets 3.
                int i = 1;
                string rVal = "";
                string aName = "";
                for (int r = 0; r < dt_main.Rows.Count; r++)
                {
                    DataRow dr = dt_main.Rows[r];
                    DataRow row = tbl.NewRow();
                    if (!string.IsNullOrEmpty(dr["res_aID"].ToString()) && !string.IsNullOrEmpty(dr["res_aID"].ToString()) && !string.IsNullOrEmpty(dr["rVal"].ToString()) && !string.IsNullOrEmpty(dr["rVal"].ToString()))
                    {
                        aName = dr["aName"].ToString();
                        rVal = dr["rVal"].ToString();
                        row[0] = i;
                        row[1] = aName;
                        row[2] = rVal;
                        tbl.Rows.Add(row);
                        i++;
                    }
                    aName = "";
                    rVal = "";
                }
                for (int r = 0; r < dt_sec.Rows.Count; r++)
                {
                    DataRow dr = dt_sec.Rows[r];
                    DataRow row = tbl.NewRow();
                    if (!string.IsNullOrEmpty(dr["res_aID"].ToString()) && !string.IsNullOrEmpty(dr["res_aID"].ToString()) && !string.IsNullOrEmpty(dr["rVal"].ToString()) && !string.IsNullOrEmpty(dr["rVal"].ToString()))
                    {
                        aName = dr["aName"].ToString();
                        rVal = dr["rVal"].ToString();
                        row[0] = i;
                        row[1] = aName;
                        row[2] = rVal;
                        tbl.Rows.Add(row);
                        i++;
                    }
                    aName = "";
                    rVal = "";
                }
            }
            catch (Exception ex)
            {
                // A missing column or another failure is shown, and the rows added before it are
                // still returned.
                MyTools.ShowError(ex);
            }
            return tbl;
        }

        /// <summary>
        /// Builds one row per image file under path, searched with its subfolders, holding a
        /// running ID, the full path prefixed with "file:\\\\", and the file's bytes. A null, empty
        /// or missing path returns the table with its three columns and no rows. A file that cannot
        /// be opened is reported and ends the scan, and the rows already added are kept.
        /// </summary>
        public DataTable GetAikoImagesPathes(string path)
        {
            DataTable dt_ImagesPathes = new DataTable();
            try
            {
                dt_ImagesPathes.Columns.Add("ID");
                dt_ImagesPathes.Columns.Add("imagePath");

                // The column is typed as a byte array so each row carries the raw file content.
                dt_ImagesPathes.Columns.Add("image", System.Type.GetType("System.Byte[]"));

                DataRow row = dt_ImagesPathes.NewRow();
                ImageCodecInfo[] encoders;
                // The pattern is built from the image encoders installed for System.Drawing,
                // giving items such as "*.JPEG" and "*.PNG"; a ".jpg" extension does not match
                // "*.JPEG", so "*.JPG" is appended as the last item.
                encoders = ImageCodecInfo.GetImageEncoders();
                string imagePattern = "";
                foreach (ImageCodecInfo encoder in encoders)
                {
                    imagePattern = imagePattern + "*." + encoder.FormatDescription + ",";
                }
                imagePattern += "*.JPG";

                int i = 1;
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    // Each extension is compared, upper-cased, as a "*.EXT" item of the pattern.
                    var files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
                        .Where(s => imagePattern.Split(',').Contains("*" + Path.GetExtension(s).ToUpper())).ToArray();
                    foreach (var s in files)
                    {
                        row = dt_ImagesPathes.NewRow();
                        row["ID"] = i;
                        // Path.GetFullPath makes the link absolute even when path is relative, and
                        // the same absolute path is used for the read.
                        row["imagePath"] = "file:\\\\" + Path.GetFullPath(s);

                        using (FileStream fs = new FileStream(Path.GetFullPath(s), FileMode.Open, FileAccess.Read))
                        using (BinaryReader br = new BinaryReader(fs))
                        {
                            byte[] imgbyte = new byte[fs.Length + 1];
                            // Convert.ToInt32 throws an OverflowException for a file longer than
                            // int.MaxValue bytes, which the catch reports.
                            imgbyte = br.ReadBytes(Convert.ToInt32((fs.Length)));
                            row["image"] = imgbyte;
                        }
                        dt_ImagesPathes.Rows.Add(row);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt_ImagesPathes;
        }

        /// <summary>
        /// Gives the report's reportDataTable exactly one row, with ID 1.
        /// </summary>
        public DataTable GetReportDataTable()
        {
            DataTable reportDataTable = new DataTable();
            try
            {
                reportDataTable.Columns.Add("ID");
                DataRow dr = reportDataTable.NewRow();
                dr["ID"] = 1;
                reportDataTable.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return reportDataTable;
        }

        #endregion
       
        private void btn_visitDetailsRepot_Click(object sender, EventArgs e)
        {
            // This local VID hides the form's VID. The parse and the three queries run inside the
            // try, so a non-numeric txt_visId or a failing query is reported through
            // MyTools.ShowError.
            try
            {
                int VID = Convert.ToInt32(txt_visId.Text);
                // All three queries run before the printer check, so they happen even when the
                // user then declines.
                DataTable dt_Perscription = Perscription.GetAllPerscriptionByVisitID(VID);
                DataTable dt_main = ResultLab.GetAllResultLabByMainAndVisitID(VID, true);
                DataTable dt_sec = ResultLab.GetAllResultLabByMainAndVisitID(VID, false);
                bool noPrinter = false;
                bool printAccepted = false;

                // With at least one printer installed the report goes ahead; with none, label 370
                // asks Yes or No, and Yes goes ahead with noPrinter set so the report is previewed
                // instead of printed. No ends the method with no output.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                    printAccepted = true;
                else if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    printAccepted = true; noPrinter = true;
                }
                if (printAccepted)
                {
                    Visit visitIns = new Visit();
                    Patient patIns = new Patient();
                    // The two new objects are passed to InstanceItemObject and
                    // InstancePatientObject, and then their validity flags are checked, patient
                    // first, so a patient problem is shown even when the visit is also invalid.
                    InstanceItemObject(visitIns);
                    InstancePatientObject(patIns);
                    if (patIns.Is_Valid)
                    {
                        if (visitIns.Is_valid)
                        {
                            // Turns the queried tables and the visit's AikoImgUrl folder into the
                            // four data sources bound below.
                            DataTable dtPerscriprion = this.DataGridView2DataTable_Perscription(dt_Perscription);
                            DataTable dtResults = this.DataGridView2DataTable_main_sec_Dgv(dt_main, dt_sec);
                            DataTable dtAikoImg = GetAikoImagesPathes(visitIns.AikoImgUrl);
                            DataTable dtAikoReport = GetReportDataTable();

                            CrystalDecisions.CrystalReports.Engine.ReportClass report = null;
                            // Only the "en" culture gets AllVisitDetialsEnCR; every other culture
                            // value uses AllVisitDetialsCR, and the same test picks the smoking
                            // text below.
                            if (System_Varibles._CULTURE == "en")
                            {
                                report = new Women.Report.AllVisitDetialsEnCR();
                            }
                            else
                            {
                                report = new Women.Report.AllVisitDetialsCR();
                            }
                            // These table and parameter names must exist in both report classes,
                            // or the lookup or SetParameterValue throws and the catch reports it.
                            report.Database.Tables["PerscriptionDatatable"].SetDataSource(dtPerscriprion);
                            report.Database.Tables["visitAnalysisDataTable"].SetDataSource(dtResults);
                            report.Database.Tables["aikoImagesDataTable"].SetDataSource(dtAikoImg);
                            report.Database.Tables["reportDataTable"].SetDataSource(dtAikoReport);
                            report.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                            report.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                            report.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                            report.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);
                            report.SetParameterValue("patID", patIns.ID.ToString());
                            report.SetParameterValue("patName", patIns.FullName);
                            report.SetParameterValue("patBlood", patIns.Blood);
                            // IsSomke takes precedence over PreSmoke; a patient with neither gets
                            // an empty string, so the parameter still has a value.
                            if (patIns.IsSomke)
                            {
                                if (System_Varibles._CULTURE == "en")
                                    report.SetParameterValue("patIssmoke", "Smoker");
                                else
                                    report.SetParameterValue("patIssmoke", "مدخن");
                            }
                            else if (patIns.PreSmoke)
                            { if (System_Varibles._CULTURE == "en") report.SetParameterValue("patIssmoke", "PreSmoker"); else report.SetParameterValue("patIssmoke", "مدخن سابق"); }
                            else
                                report.SetParameterValue("patIssmoke", "");
                            report.SetParameterValue("patSensitive", patIns.Sensitive);
                            report.SetParameterValue("patoldDis", patIns.OldDis);
                            report.SetParameterValue("patfamilyDis", patIns.FamilyDis);
                            report.SetParameterValue("patPreStatus", patIns.Prestatus);
                            report.SetParameterValue("patPreSurgery", patIns.PreSurgery);
                            report.SetParameterValue("visID", visitIns.VID.ToString());
                            report.SetParameterValue("visDate", visitIns.VDate.ToShortDateString());
                            report.SetParameterValue("visOffers", visitIns.Offers);
                            report.SetParameterValue("visStory", visitIns.Story);
                            report.SetParameterValue("visDiagnosis", visitIns.Diagnosis);
                            report.SetParameterValue("visTreatment", visitIns.Treatment);
                            report.SetParameterValue("visNotes", visitIns.Notes);
                            // Preview is used when the settings ask for it or when no printer is
                            // installed; otherwise one uncollated copy is printed, with start and
                            // end page 0 meaning all pages, and the report is then disposed.
                            if (System_Varibles._PRINT_PREVIEW || noPrinter)
                            {
                                CRReportView viewer = new CRReportView { _report = report };
                                viewer.ShowDialog();
                            }
                            else { report.PrintToPrinter(1, false, 0, 0); report.Dispose(); }
                        }
                        else
                            MessageBox.Show(visitIns.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(patIns.Validation_Text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        #region txt_Dropping

        /// <summary>
        /// F8, F10 and F4 click the save, new and close buttons, and Enter is turned into a Tab
        /// keystroke so focus moves to the next control in tab order. The other KeyDown handlers in
        /// this file repeat this mapping.
        /// </summary>
        private void txt_Dropping_KeyDown(object sender, KeyEventArgs e)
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

                    // SendKeys.Send sends the keystroke to the active application, so it moves
                    // focus only while this form is active.
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Enter and Tab characters skip MyTools.KeyPressEnter; every other character is passed to
        /// it with Color.Azure and true. The other KeyPress handlers in this file make the same
        /// call.
        /// </summary>
        private void txt_Dropping_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }
        #endregion
        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the births-number box.
        /// </summary>
        private void txt_BirthsNumber_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress.
        /// </summary>
        private void txt_BirthsNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }
        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the earlier-births box.
        /// </summary>
        private void txt_earlierBirths_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress.
        /// </summary>
        private void txt_earlierBirths_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }
       
        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for txt_Melis.
        /// </summary>
        private void txt_Melis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for txt_dieds.
        /// </summary>
        private void txt_dieds_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for the lives box.
        /// </summary>
        private void txt_lives_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for the Caesarean box.
        /// </summary>
        private void txt_Caesarean_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for txt_Melis.
        /// </summary>
        private void txt_Melis_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for txt_dieds.
        /// </summary>
        private void txt_dieds_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the lives box.
        /// </summary>
        private void txt_lives_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the Caesarean box.
        /// </summary>
        private void txt_Caesarean_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the male count box.
        /// </summary>
        private void txt_Male_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the female count box.
        /// </summary>
        private void txt_Female_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for the male count box.
        /// </summary>
        private void txt_Male_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }
        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for the female count box.
        /// </summary>
        private void txt_Female_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }
        private void txt_patBirthProblems_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for txt_FrequencyPMS.
        /// </summary>
        private void txt_FrequencyPMS_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for txt_durationPMS.
        /// </summary>
        private void txt_durationPMS_KeyDown(object sender, KeyEventArgs e)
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
            }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for txt_FrequencyPMS.
        /// </summary>
        private void txt_FrequencyPMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for txt_durationPMS.
        /// </summary>
        private void txt_durationPMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same character filter as txt_Dropping_KeyPress, for txt_FirstPMS.
        /// </summary>
        private void txt_FirstPMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\t')
            { MyTools.KeyPressEnter(sender, e, Color.Azure, true); }
        }

        /// <summary>
        /// Same key mapping as txt_Dropping_KeyDown, for the pulse box, so Enter moves on to the
        /// next field.
        /// </summary>
        private void txt_pulse_KeyDown(object sender, KeyEventArgs e)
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
            }
        }
    }
}
