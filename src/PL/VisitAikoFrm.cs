/*
 * The caller sets the public fields before showing the form. Load fills shown and the list box in
 * the same order, so index i in lbx_images is always shown[i]. Adding and removing images update
 * both of these and the caller's two lists at once. Aiko, ImgType, MoveImage and value change only
 * in btn_save_Click, which also sets saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>
    /// The visit's images: those in the visit folder (Path) and those picked here, with their text,
    /// type and fee. Picked images go to ImagesPathList, removed stored ones to DeletedImagesPathList;
    /// the visit form copies or deletes the files on save. saved is true after Save.
    /// </summary>
    public partial class VisitAikoFrm : Form
    {
        public int VID;
        public string Form_mode;
        public string Aiko;
        public string ImgType;
        public string Path;
        public bool MoveImage;
        public string patID;
        public string patName;
        public string visDate;
        /// <summary>
        /// Both lists can come in already filled, so reopening the form shows earlier picks and
        /// keeps earlier removals hidden.
        /// </summary>
        public List<picInfo> ImagesPathList = new List<picInfo>();
        public List<picInfo> DeletedImagesPathList = new List<picInfo>();
        public string value = "";
        public bool saved;
        /// <summary>The images listed: tag 0 stored in the visit folder, tag 1 picked here.</summary>
        private List<picInfo> shown = new List<picInfo>();
        /// <summary>
        /// Extensions are compared in lower case, so "A.JPG" matches; the set is the same as the
        /// file dialog filter.
        /// </summary>
        private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        public VisitAikoFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void VisitAikoFrm_Load(object sender, EventArgs e)
        {
            lbl_patInfo.Text = patID + " - " + patName + " - " + visDate;
            txt_aiko.Text = Aiko;
            txt_imgType.Text = ImgType;
            ckx_moveImage.Checked = MoveImage;
            txt_value.Text = value;
            // Removed images are matched by file name alone, so an entry for x.jpg in any folder
            // hides Path\x.jpg.
            if (!string.IsNullOrEmpty(Path) && Directory.Exists(Path))
                foreach (string file in Directory.GetFiles(Path).Where(f => imageExtensions.Contains(System.IO.Path.GetExtension(f).ToLower())))
                    if (!DeletedImagesPathList.Any(d => System.IO.Path.GetFileName(d.file) == System.IO.Path.GetFileName(file)))
                        shown.Add(new picInfo { file = file, tag = 0 });
            foreach (picInfo p in ImagesPathList)
                shown.Add(new picInfo { file = p.file, tag = 1 });
            lbx_images.Items.AddRange(shown.Select(p => (object)System.IO.Path.GetFileName(p.file)).ToArray());
        }

        private void btn_addImages_Click(object sender, EventArgs e)
        {
            if (ofd_images.ShowDialog() != DialogResult.OK) return;
            foreach (string file in ofd_images.FileNames)
            {
                // The same file picked twice is added twice to both lists.
                ImagesPathList.Add(new picInfo { file = file, tag = 1 });
                shown.Add(new picInfo { file = file, tag = 1 });
                lbx_images.Items.Add(System.IO.Path.GetFileName(file));
            }
        }

        private void btn_removeImage_Click(object sender, EventArgs e)
        {
            int i = lbx_images.SelectedIndex;
            if (i < 0) return;
            // The tag decides: a picked image simply leaves ImagesPathList, while a stored image
            // is recorded for the caller to delete.
            if (shown[i].tag == 1) ImagesPathList.RemoveAll(p => p.file == shown[i].file);
            else DeletedImagesPathList.Add(new picInfo { file = shown[i].file });
            shown.RemoveAt(i);
            lbx_images.Items.RemoveAt(i);
            // The preview is cleared because it may show the image just removed.
            pbx_image.Image = null;
        }

        private void lbx_images_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lbx_images.SelectedIndex;
            if (i < 0) return;
            // Files that cannot be read as images leave the preview blank.
            try
            {
                // Read through a copy so the file stays free to be moved or deleted.
                using (Image img = Image.FromFile(shown[i].file)) pbx_image.Image = new Bitmap(img);
            }
            catch (Exception) { pbx_image.Image = null; }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            float fee;
            // An empty fee is allowed; otherwise the text must parse as a float in the current
            // culture, and the text, not the parsed number, is kept.
            if (txt_value.Text != "" && !float.TryParse(txt_value.Text, out fee))
            {
                MessageBox.Show(new BL.TextLabelTools().GetTextLabel(250), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Aiko = txt_aiko.Text;
            ImgType = txt_imgType.Text;
            MoveImage = ckx_moveImage.Checked;
            value = txt_value.Text;
            // Closing by any other way leaves saved false and the fields unchanged.
            saved = true;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
