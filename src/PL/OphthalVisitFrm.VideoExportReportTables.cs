/*
 * Handles the endoscopy video, the visit spreadsheet export, the autocomplete text boxes and the
 * shaping of visit data into report tables for the ophthalmology visit form. The video button
 * moves the shared videoUrl field through three states: empty for no video, "del" after a delete,
 * or a file path. The video button also reads form_mode and endoscopyInfo and writes endoscopyInfo
 * back after each viewer session. The export builds an off-screen grid from the current visit and
 * writes it on a worker thread. The remaining methods turn prescription rows, measurement rows and
 * image folders into DataTables with running numbers.
 */
namespace ClinicApp.PL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using AutocompleteMenuNS;
    using BL;
    using ClinicApp.DBC;
    using DAL;

    public partial class OphthalVisitFrm : Form
    {
        /// <summary>
        /// Opens VideoShowFrm on the video this visit already has, or asks for a file first, and
        /// stores the viewer's outcome in videoUrl and endoscopyInfo. Which path runs depends first
        /// on videoUrl and then on form_mode.
        /// </summary>
        private void btn_endoscopy_Click(object sender, EventArgs e) {
            try {
                // The flag is set on every click, before any dialog, so it stays set even if the
                // user cancels.
                SavedImages = true;
                string allVideoPattern = "";
                string videoPattern = "";
                // The format entries are bare extensions without the dot or asterisk, such as
                // "mp4", since each loop adds "*." itself.
                string[] arrayOfVideoFormats = DAL.System_Varibles._VideoFormat;
                allVideoPattern += "(";
                for (int i = 0; i < arrayOfVideoFormats.Length; i++) {
                    if (i < arrayOfVideoFormats.Length - 1)
                        allVideoPattern += "*." + arrayOfVideoFormats[i] + ",";
                    else
                        allVideoPattern += "*." + arrayOfVideoFormats[i];
                }

                // The same list is built twice: once comma-separated for the label shown to the
                // user and once semicolon-separated as the real filter. For { "mp4", "avi" } the
                // result is "(*.mp4,*.avi)|*.mp4;*.avi", which gives the filter "Videos
                // (*.mp4,*.avi)|*.mp4;*.avi|All Files (*.*)|*.*".
                allVideoPattern += ")|";

                for (int i = 0; i < arrayOfVideoFormats.Length; i++)
                {
                    if (i < arrayOfVideoFormats.Length - 1)
                        allVideoPattern += "*." + arrayOfVideoFormats[i] + ";";
                    else
                        allVideoPattern += "*." + arrayOfVideoFormats[i];
                }

                // Extensions are matched against the entries of this list, so ".avi" matches
                // because "*.avi" is in "*.mp4,*.avi". Paths are lowercased before matching, so
                // only lowercase entries in the format list can match.
                for (int i = 0; i < arrayOfVideoFormats.Length; i++)
                {
                    if (i < arrayOfVideoFormats.Length - 1)
                        videoPattern += "*." + arrayOfVideoFormats[i] + ",";
                    else
                        videoPattern += "*." + arrayOfVideoFormats[i];
                }

                // A non-empty videoUrl means this form session has already handled a video, either
                // as a chosen path or as the "del" marker.
                if (!String.IsNullOrEmpty(videoUrl))
                {
                    // After a delete the user must pick a new file. The viewer's delete button is
                    // disabled because the new file has not been saved yet.
                    if (videoUrl == "del")
                    {
                        ofd_openImagePath.Filter =
                        "Videos " + allVideoPattern + "|All Files (*.*)|*.*";
                        if (ofd_openImagePath.ShowDialog() == DialogResult.OK)
                        {
                            VideoShowFrm vsf = new VideoShowFrm();
                            vsf.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                            vsf.btn_delete.Enabled = false;
                            vsf.EndoscopyInfo = endoscopyInfo;
                            vsf.ShowDialog();
                            // Only an explicit "save" from the viewer keeps a video. Closing it
                            // any other way empties videoUrl, so the next click goes to the
                            // form_mode branch again.
                            if (vsf.save_delete == "save")
                                videoUrl = vsf.videoUrl;
                            else
                                videoUrl = String.Empty;
                            endoscopyInfo = vsf.EndoscopyInfo;
                            vsf.Dispose();
                        }
                    }
                    else
                    {
                        // videoUrl holds a path here, so the video is reopened directly, with the
                        // status strip showing it as already saved.
                        VideoShowFrm vsf = new VideoShowFrm();
                        vsf.axWindowsMediaPlayer1.URL = videoUrl;
                        vsf.EndoscopyInfo = endoscopyInfo;
                        vsf.ts_saveStatus.Text = savedDone;
                        vsf.ts_saveStatus.BackColor = Color.LightGreen;
                        vsf.ShowDialog();
                        // Unlike the other branches, closing the viewer without save or delete
                        // leaves videoUrl unchanged.
                        if (vsf.save_delete == "delete")
                            videoUrl = "del";
                        else if (vsf.save_delete == "save")
                            videoUrl = vsf.videoUrl;
                        endoscopyInfo = vsf.EndoscopyInfo;
                        vsf.Dispose();
                    }
                }
                else {
                    // form_mode is compared case-sensitively against "New" and "update". Any other
                    // value makes the click do nothing.
                    switch (form_mode) {
                        case "New":
                            ofd_openImagePath.Filter =
                            "Videos " + allVideoPattern + "|All Files (*.*)|*.*";
                            if (ofd_openImagePath.ShowDialog() == DialogResult.OK) {
                                VideoShowFrm vsf = new VideoShowFrm();
                                vsf.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                vsf.btn_delete.Enabled = false;
                                vsf.EndoscopyInfo = endoscopyInfo;
                                vsf.ts_saveStatus.Text = "";
                                vsf.ts_saveStatus.BackColor = SystemColors.Control;
                                vsf.ShowDialog();
                                if (vsf.save_delete == "save")
                                    videoUrl = vsf.videoUrl;
                                else
                                    videoUrl = String.Empty;
                                endoscopyInfo = vsf.EndoscopyInfo;
                                vsf.Dispose();
                            }
                            break;

                        case "update":
                            // In update mode the visit's stored folder is searched recursively for
                            // an existing video before any file dialog is offered. An empty folder
                            // path leaves everything as it is.
                            string vidPath = Visit.GetVisitAikoImgUrlById(VID);
                            if (!String.IsNullOrEmpty(vidPath)) {
                                string[] fileList = Directory.GetFiles(vidPath, "*.*", SearchOption.AllDirectories);
                                // For example, with videoPattern "*.mp4,*.avi", the file
                                // "Clip.AVI" gives ".avi", and "*.avi" is one of the split
                                // entries, so the file is kept.
                                String[] videoFileName = fileList.Where(fs => videoPattern.Split(',').Contains("*" + Path.GetExtension(fs.ToLower()))).ToArray();

                                // Only the first match is shown, in the order Directory.GetFiles
                                // returns them. When nothing matches, the user chooses a file just
                                // as in New mode.
                                if (videoFileName.Length > 0) {
                                    VideoShowFrm vfrm = new VideoShowFrm();
                                    vfrm.axWindowsMediaPlayer1.URL = videoFileName[0];
                                    vfrm.EndoscopyInfo = endoscopyInfo;
                                    vfrm.ts_saveStatus.Text = "";
                                    vfrm.ts_saveStatus.BackColor = SystemColors.Control;
                                    vfrm.ShowDialog();
                                    if (vfrm.save_delete == "delete")
                                        videoUrl = "del";
                                    else if (vfrm.save_delete == "save")
                                        videoUrl = vfrm.videoUrl;
                                    else
                                        videoUrl = String.Empty;
                                    endoscopyInfo = vfrm.EndoscopyInfo;
                                    vfrm.Dispose();
                                }
                                else {
                                    ofd_openImagePath.Filter =
                                    "Videos " + allVideoPattern + "|All Files (*.*)|*.*";
                                    if (ofd_openImagePath.ShowDialog() == DialogResult.OK) {
                                        VideoShowFrm vsf = new VideoShowFrm();
                                        vsf.axWindowsMediaPlayer1.URL = ofd_openImagePath.FileName;
                                        vsf.btn_delete.Enabled = false;
                                        vsf.EndoscopyInfo = endoscopyInfo;
                                        vsf.ts_saveStatus.Text = "";
                                        vsf.ts_saveStatus.BackColor = SystemColors.Control;
                                        vsf.ShowDialog();
                                        if (vsf.save_delete == "save")
                                            videoUrl = vsf.videoUrl;
                                        else
                                            videoUrl = String.Empty;
                                        endoscopyInfo = vsf.EndoscopyInfo;
                                        vsf.Dispose();
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex) {
                // Any failure, including a missing folder in Directory.GetFiles, is shown to the
                // user and not rethrown, so videoUrl keeps whatever value it had reached.
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Loads the current visit into a grid that is never placed on the form and hands it to
        /// ExportToExcel with the patient's id, name and form title. The grid exists only as the
        /// export's input.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e) {
            try {
                DataGridView dgv_visitShow = new DataGridView();
                dgv_visitShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgv_visitShow.AutoGenerateColumns = true;
                dgv_visitShow.Name = "dgv_visitShow";
                // Headers come from tlt.GetTextLabel. Only the cell names are used below, so
                // header text affects the spreadsheet but not the copying.
                dgv_visitShow.Columns.Add("vID", tlt.GetTextLabel(33));
                dgv_visitShow.Columns.Add("pID", "");
                dgv_visitShow.Columns["pID"].Visible = false;
                dgv_visitShow.Columns.Add("vDate", tlt.GetTextLabel(39));
                dgv_visitShow.Columns.Add("offers", tlt.GetTextLabel(40));
                dgv_visitShow.Columns.Add("story", tlt.GetTextLabel(41));
                if (culutre == "en")
                    dgv_visitShow.Columns.Add("aiko", tlt.GetTextLabel(42));
                else
                    dgv_visitShow.Columns.Add("aiko", "الصوره الشعاعية");
                dgv_visitShow.Columns.Add("endoscopy", tlt.GetTextLabel(43));
                dgv_visitShow.Columns.Add("diagnosis", tlt.GetTextLabel(44));
                dgv_visitShow.Columns.Add("treatment", tlt.GetTextLabel(45));
                dgv_visitShow.Columns.Add("notes", tlt.GetTextLabel(46));

                // The pID, aikoImgUrl and aikoImgType columns are hidden and are not filled by the
                // loop below.
                dgv_visitShow.Columns.Add("aikoImgUrl", "");
                dgv_visitShow.Columns["aikoImgUrl"].Visible = false;
                dgv_visitShow.Columns.Add("aikoImgType", "");
                dgv_visitShow.Columns["aikoImgType"].Visible = false;
                dgv_visitShow.Columns.Add("lenght", culutre == "en" ? "Length" : "الطول");
                dgv_visitShow.Columns.Add("Weight", culutre == "en" ? "Weight" : "الوزن");
                dgv_visitShow.Columns.Add("head", culutre == "en" ? "Head circumference" : "محيط الرأس");

                Visit visitDB = new VisitChild();
                // A non-numeric visit id makes Convert.ToInt32 throw, which the outer catch shows
                // as an error.
                DataTable dtVisitShow = visitDB.GetVisitsByVisitID(Convert.ToInt32(txt_visId.Text));
                int i = 0;
                foreach (DataRow row in dtVisitShow.Rows) {
                    // Rows.Add() appends one row, so index i tracks the row just added: the first
                    // row is 0, the second 1, and so on.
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
                // Nothing is exported when the visit query returns no rows, and the button stays
                // enabled.
                if (dtVisitShow.Rows.Count > 0) {
                    btn_export.Enabled = false;
                    // The spreadsheet is written on a worker thread so the wait message can be
                    // shown meanwhile.
                    // Controls belong to the UI thread, so their texts are read here, and the error
                    // and re-enabling the button are posted back to it through BeginInvoke.
                    string patId = txt_patId.Text, patIdLabel = lbl_patId.Text, patName = txt_patName.Text, patNameLabel = lbl_patName.Text, title = this.Text;
                    Thread trd = new Thread(() => {
                    try {
                        ExportToExcel.DrowVisitDetailsMultiGrid(dgv_visitShow, patId, patIdLabel, patName, patNameLabel, title);
                    }
                    catch (Exception ex) {
                        this.BeginInvoke((Action)delegate() { MyTools.ShowError(ex); });
                    }
                    // This runs after both success and failure, so the button is always re-enabled
                    // once the export thread ends.
                    this.BeginInvoke((Action)delegate()
                    {
                        btn_export.Enabled = true;
                    });
                    });
                    trd.Start();
                    // The wait message is shown after the thread starts, so the export and the
                    // message run at the same time.
                    MyTools.WaitPleaseMsg();
                }
            }
            catch (Exception ex) {
                MyTools.ShowError(ex);
            }
        }

        //====Autocomplete With Dynamic Words========


        private void txt_visStory_KeyDown(object sender, KeyEventArgs e)
        {
            // The autocomplete source is rebound to the text box receiving the key on every key
            // press, so one menu serves every text box that uses this handler.
            txtBox = sender as TextBox;
            autocompleteMenu1.SetAutocompleteItems(new DynamicCollection(txtBox));
            // Ctrl+Space forces the menu open even when it would not appear on its own.
            if (e.Control && e.KeyCode == Keys.Space)
                autocompleteMenu1.Show(sender as TextBox, true);
        }

        /// <summary>
        /// Gathers each text box directly inside gbx_visitInfo that has a Tag and passes two
        /// parallel lists to VisitSpec.AddWordsList: the trimmed text and the tag as a string,
        /// paired by index.
        /// </summary>
        private void SaveNewWords()
        {
            List<string> tail = new List<string>();
            List<string> head = new List<string>();
            foreach (Control con in gbx_visitInfo.Controls)
            {
                // Controls.Enumerate covers only direct children, so text boxes nested in inner
                // containers are skipped. Boxes without a Tag are also ignored, and empty text is
                // still added.
                if (con is TextBox && con.Tag != null)
                {
                    TextBox txt = (TextBox)con;
                    tail.Add(txt.Text.Trim());
                    head.Add(txt.Tag.ToString());
                }
            }
            VisitSpec.AddWordsList(tail, head);
        }

        //====Autocomplete With Dynamic Words========

        #region Demo
        public void CheckDemo() {
            // Once the stored visit count reaches 5, the form shows the warning and closes itself.
            if (Visit.GetVisitCount() >= 5) {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        #endregion Demo

        #region General - Oah



        /// <summary>
        /// Copies prescription rows into a fixed six-column table, numbering only the rows whose
        /// first column is non-empty. For first-column values 7, empty and 9, the ID column becomes
        /// "1", "" and "2", and drugIDName is blank on the unnumbered row.
        /// </summary>
        public DataTable DataGridView2DataTable_Perscription(DataTable dt_Perscription)
        {
            DataTable result = new DataTable();
            result.Columns.Add("ID");
            result.Columns.Add("drugIDName");
            result.Columns.Add("calIDName");
            result.Columns.Add("pCnt");
            result.Columns.Add("hUse");
            result.Columns.Add("notes");

            string perNum = "";
            string drugName = "";
            int cnt = 0;
            for (int i = 0; i < dt_Perscription.Rows.Count; i++)
            {
                DataRow dr = dt_Perscription.Rows[i];
                DataRow NewRow = result.NewRow();

                // The first column is read by position, while the drug name is read by column
                // name, so dt_Perscription must have a drugName column.
                if (!String.IsNullOrEmpty(dr[0].ToString()))//ID column
                {
                    cnt++;
                    perNum = cnt.ToString();
                    // The calIDName, pCnt, hUse and notes columns are never filled.
                    drugName = dr["drugName"].ToString();
                }
                else
                {
                    drugName = "";
                    perNum = "";
                }
                NewRow["ID"] = perNum;
                NewRow["drugIDName"] = drugName;
                // Both holders are cleared after every row, so no value carries over into the next
                // row.
                perNum = "";
                drugName = "";
                result.Rows.Add(NewRow);
            }
            return result;
        }

        /// <summary>
        /// Merges dt_main and dt_sec into one ID, aName, aVal table, keeping only rows with both
        /// res_aID and rVal non-empty. Numbering continues across both tables: if two main rows and
        /// one secondary row qualify, they get 1, 2 and 3.
        /// </summary>
        public DataTable DataGridView2DataTable_main_sec_Dgv(DataTable dt_main, DataTable dt_sec)
        {
            DataTable result = new DataTable();
            result.Columns.Add("ID");
            result.Columns.Add("aName");
            result.Columns.Add("aVal");
            try
            {
                int cnt = 1;
                String meassure = "";
                String val = "";

                for (int i = 0; i < dt_main.Rows.Count; i++)
                {
                    DataRow dr = dt_main.Rows[i];
                    DataRow NewRow = result.NewRow();

                    // DBNull converts to an empty string, so database nulls count as empty and the
                    // row is skipped without taking a number.
                    if (!String.IsNullOrEmpty(dr["res_aID"].ToString()) && !String.IsNullOrEmpty(dr["res_aID"].ToString()) && !String.IsNullOrEmpty(dr["rVal"].ToString()) && !String.IsNullOrEmpty(dr["rVal"].ToString()))
                    {
                        meassure = dr["aName"].ToString();
                        val = dr["rVal"].ToString();

                        NewRow[0] = cnt;
                        NewRow[1] = meassure;
                        NewRow[2] = val;
                        result.Rows.Add(NewRow);
                        cnt++;
                    }
                    meassure = "";
                    val = "";

                }
                for (int i = 0; i < dt_sec.Rows.Count; i++)
                {
                    DataRow dr = dt_sec.Rows[i];
                    DataRow NewRow = result.NewRow();

                    if (!String.IsNullOrEmpty(dr["res_aID"].ToString()) && !String.IsNullOrEmpty(dr["res_aID"].ToString()) && !String.IsNullOrEmpty(dr["rVal"].ToString()) && !String.IsNullOrEmpty(dr["rVal"].ToString()))
                    {
                        meassure = dr["aName"].ToString();
                        val = dr["rVal"].ToString();

                        NewRow[0] = cnt;
                        NewRow[1] = meassure;
                        NewRow[2] = val;
                        result.Rows.Add(NewRow);
                        cnt++;
                    }
                    meassure = "";
                    val = "";
                }
            }
            catch (Exception ex)
            {
                // On a failure, such as a missing column, the error is shown and the rows added so
                // far are still returned.
                MyTools.ShowError(ex);
            }
            return result;
        }
        /// <summary>
        /// Lists the image files under a folder, searching subfolders too, as a table of running
        /// ID, a "file:\\" path string and the file's raw bytes.
        /// </summary>
        public DataTable GetAikoImagesPathes(String path)
        {
            DataTable result = new DataTable();
            try
            {
                result.Columns.Add("ID");
                result.Columns.Add("imagePath");
                result.Columns.Add("image", System.Type.GetType("System.Byte[]"));
                DataRow NewRow = result.NewRow();


                // Allowed extensions come from the installed GDI+ encoders' format names, such as
                // BMP, JPEG, GIF, TIFF and PNG, plus "*.JPG", which is added by hand because no
                // encoder is named JPG.
                ImageCodecInfo[] Info = ImageCodecInfo.GetImageEncoders();
                string imagePattern = "";
                foreach (ImageCodecInfo ici in Info)
                    imagePattern += "*." + ici.FormatDescription + ",";

                imagePattern += "*.JPG";
                int cnt = 1;
                // A null, empty or missing folder returns the empty three-column table rather than
                // throwing.
                if (!String.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    string[] fileList = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
                    // The encoder names are upper-case ("*.JPEG,*.PNG"), so the extension is
                    // compared upper-cased; a file without one is no image.
                    String[] imageFileNames = fileList.Where(fs => Path.GetExtension(fs) != "" && imagePattern.Contains(Path.GetExtension(fs.ToUpper()))).ToArray();

                    // Contains is a substring test on the whole pattern string, so ".TIF" is
                    // accepted because it appears inside "*.TIFF".
                    foreach (string filename in imageFileNames)
                    {
                        NewRow = result.NewRow();
                        NewRow["ID"] = cnt;
                        String sImage = @"file:\\" + Path.GetFullPath(filename);
                        NewRow["imagePath"] = sImage;
                        // Each file is opened with FileMode.Open and read whole into memory. The
                        // file length is converted to int for ReadBytes.
                        FileStream fs = new FileStream(Path.GetFullPath(filename), FileMode.Open);
                        BinaryReader br = new BinaryReader(fs);
                        byte[] image_byte = br.ReadBytes(Convert.ToInt32(fs.Length));
                        br.Close();
                        NewRow["image"] = image_byte;
                        result.Rows.Add(NewRow);
                        cnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                // If one file fails to open, the error is shown and the table holds only the rows
                // added before it.
                MyTools.ShowError(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns a one-row table with a single ID column set to 1. The row object is created
        /// before the column is added, and the value is set once the column exists.
        /// </summary>
        public DataTable GetReportDataTable()
        {
            DataTable result = new DataTable();

            try
            {
                DataRow NewRow = result.NewRow();
                result.Columns.Add("ID");
                NewRow["ID"] = 1;
                result.Rows.Add(NewRow);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return result;
        }

        #endregion General - Oah
    }
}
