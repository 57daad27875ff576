using System;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>
    /// Plays the endoscopy video set in axWindowsMediaPlayer1.URL, with its text. Save hands back
    /// save_delete "save" and videoUrl (the video shown); Delete hands back "delete"; closing leaves "".
    /// </summary>
    public partial class VideoShowFrm : Form
    {
        public string save_delete = "";
        public string videoUrl = "";

        public string EndoscopyInfo
        {
            get { return txt_endoscopy.Text; }
            set { txt_endoscopy.Text = value; }
        }

        public VideoShowFrm()
        {
            InitializeComponent();
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            save_delete = "save";
            videoUrl = axWindowsMediaPlayer1.URL;
            Close();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            save_delete = "delete";
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void VideoShowFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }
    }
}
