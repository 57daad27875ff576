// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX host (a device/host
// program, not rebuilt): a plain control that takes the URL of the video and shows which file it holds.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        string url = "";
        bool playing;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The file to play; setting it starts playing, as the player does.</summary>
        public string URL { get => url; set { url = value ?? ""; playing = url != ""; Invalidate(); } }
        /// <summary>The ActiveX state from the designer's resources, kept and unused.</summary>
        public AxHost.State OcxState { get; set; }
        public PlayerControls Ctlcontrols { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = url == "" ? "" : (playing ? "\u25B6 " : "\u25A0 ") + url;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public class PlayerControls
        {
            readonly AxWindowsMediaPlayer owner;
            internal PlayerControls(AxWindowsMediaPlayer owner) { this.owner = owner; }
            public void play() { owner.playing = owner.url != ""; owner.Invalidate(); }
            public void stop() { owner.playing = false; owner.Invalidate(); }
        }
    }
}
