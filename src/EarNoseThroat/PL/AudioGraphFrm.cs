/*
 * An audiogram editor. Load copies Audg's texts, checkboxes and a copy of its marks into the form.
 * The three chart controls share one mouse handler and one paint handler, and each control picks
 * its mark list through its Tag. Clicks change only the form's working marks, and each click
 * repaints that chart from them. Save writes the controls and the working marks back into Audg,
 * creating it first when none was given, and closes; the Close button leaves Audg untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClinicApp.EarNoseThroat.DBC;

namespace ClinicApp.EarNoseThroat.PL
{
    /// <summary>
    /// The audiogram of a visit: a left click on a chart adds a mark of the chosen type, colour and
    /// width, a right click removes the marks near it. Save hands the audiogram back in Audg (a new
    /// one when none was given); closing otherwise leaves Audg as it was.
    /// </summary>
    public partial class AudioGraphFrm : Form
    {
        public string Form_mode = "";
        /// <summary>
        /// Set on Audg at save time, so it decides which visit the audiogram belongs to.
        /// </summary>
        public int VID;
        public string PatientName = "";
        public string PatID = "";
        public string VisitDate = "";
        /// <summary>
        /// Read in Load to fill the form. Save either updates it or replaces a null with a new
        /// object.
        /// </summary>
        public EarAudioGraph Audg;
        /// <summary>The marks being edited: a copy of Audg's, so closing without saving drops them.</summary>
        private Shapes shapes;
        /// <summary>
        /// Passed as the removal distance to every RemoveShape call on a right click.
        /// </summary>
        private const float Threshold = 8;
        /// <summary>
        /// Seven labels give six equal gaps across the chart width.
        /// </summary>
        private static readonly string[] Freqs = { "125", "250", "500", "1000", "2000", "4000", "8000" };

        public AudioGraphFrm()
        {
            InitializeComponent();
        }

        private void AudioGraphFrm_Load(object sender, EventArgs e)
        {
            lbl_patName.Text = PatientName;
            lbl_patId.Text = PatID;
            lbl_visDate.Text = VisitDate;
            // Both combos start at their first item, so the first click already has a type and a
            // colour name.
            cbx_type.SelectedIndex = 0;
            cbx_color.SelectedIndex = 0;
            // Built before the null check below, so the mouse and paint handlers always find a
            // Shapes object, an empty one for a new audiogram.
            shapes = Audg != null && Audg.Drawingshapes != null ? Audg.Drawingshapes.ShallowCopy() : new Shapes();
            if (Audg == null) return;
            txt_odaudio.Text = Audg.Odaudio;
            txt_ogaudio.Text = Audg.Ogaudio;
            txt_indice.Text = Audg.Indice;
            txt_binEn.Text = Audg.BinEn;
            txt_machine.Text = Audg.Machine;
            txt_tester.Text = Audg.Tester;
            txt_info.Text = Audg.Info;
            ckb_D250.Checked = Audg.D250;
            ckb_D500.Checked = Audg.D500;
            ckb_D1000.Checked = Audg.D1000;
            ckb_D2000.Checked = Audg.D2000;
            ckb_D4000.Checked = Audg.D4000;
            ckb_G250.Checked = Audg.G250;
            ckb_G500.Checked = Audg.G500;
            ckb_G1000.Checked = Audg.G1000;
            ckb_G2000.Checked = Audg.G2000;
            ckb_G4000.Checked = Audg.G4000;
        }

        /// <summary>Chart Tag: 1 right ear, 2 left ear, 3 the third chart.</summary>
        private List<Shape> EarShapes(int ear)
        {
            // Any Tag other than 1 or 2 selects the third list.
            return ear == 1 ? shapes.right_ear_Shapes : ear == 2 ? shapes.left_ear_Shapes : shapes.therd_ear_Shapes;
        }

        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // The chart's Tag must convert to an int. A value of 1 or 2 picks an ear, and anything
            // else means the third chart.
            int ear = Convert.ToInt32(((Control)sender).Tag);
            int w = (int)nud_width.Value;
            Color c = Color.FromName(cbx_color.Text);
            string t = cbx_type.Text;
            if (e.Button == MouseButtons.Left)
            {
                // The number passed is that chart's current mark count plus one, e.g. 4 marks on
                // the right ear give the new mark 5.
                if (ear == 1) shapes.NewShape(e.Location, w, c, shapes.NumberOfShapes() + 1, ear, t);
                else if (ear == 2) shapes.left_ear_NewShape(e.Location, w, c, shapes.NumberOf_left_ear_Shapes() + 1, ear, t);
                else shapes.therd_ear_NewShape(e.Location, w, c, shapes.NumberOf_therd_ear_Shapes() + 1, ear, t);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Each chart removes only from its own list, at the click point.
                if (ear == 1) shapes.RemoveShape(e.Location, Threshold, ear);
                else if (ear == 2) shapes.left_ear_RemoveShape(e.Location, Threshold, ear);
                else shapes.therd_ear_RemoveShape(e.Location, Threshold, ear);
            }
            ((Control)sender).Invalidate();
        }

        /// <summary>
        /// Draws the grid (frequencies across, -10 to 120 dB down), joins the marks of each type
        /// from left to right and writes each mark's symbol at its place.
        /// </summary>
        private void pic_Paint(object sender, PaintEventArgs e)
        {
            Control pic = (Control)sender;
            Graphics g = e.Graphics;
            // 30 px on the left hold the dB labels and 15 px on top hold the frequency labels,
            // with 15 px left spare on each other side.
            int w = pic.Width - 45, h = pic.Height - 30;
            using (Font f = new Font("Tahoma", 7F))
            {
                for (int i = 0; i < Freqs.Length; i++)
                {
                    // The product is taken before the division, e.g. a width of 645 gives w 600,
                    // and frequency 1000 (i 3) is drawn at 30+1800/6 = 330.
                    int x = 30 + i * w / (Freqs.Length - 1);
                    g.DrawLine(Pens.LightGray, x, 15, x, 15 + h);
                    g.DrawString(Freqs[i], f, Brushes.Black, x - 10, 1);
                }
                for (int db = -10; db <= 120; db += 10)
                {
                    // 130 dB spans the plot height, e.g. with h 260, -10 dB falls at y 15, 0 dB at
                    // 35 (the darker line) and 120 dB at 275.
                    int y = 15 + (db + 10) * h / 130;
                    g.DrawLine(db == 0 ? Pens.Gray : Pens.LightGray, 30, y, 30 + w, y);
                    g.DrawString(db.ToString(), f, Brushes.Black, 2, y - 6);
                }
            }
            // Guards a paint that comes before Load has set the marks.
            if (shapes == null) return;
            List<Shape> marks = EarShapes(Convert.ToInt32(pic.Tag));
            // Marks of one type are joined into one line, sorted by X so the line runs from left
            // to right. The pen takes the colour and width of that type's leftmost mark, and a
            // lone mark gets no line, since DrawLines needs two points.
            foreach (var type in marks.GroupBy(s => s.type))
            {
                Shape[] line = type.OrderBy(s => s.Location.X).ToArray();
                if (line.Length > 1)
                    using (Pen pen = new Pen(line[0].Colour, line[0].Width))
                        g.DrawLines(pen, line.Select(s => s.Location).ToArray());
            }
            foreach (Shape s in marks)
            {
                // The symbol grows with the mark width, e.g. width 2 gives 11 pt. MeasureString is
                // used to centre the text on the mark's point.
                using (Font f = new Font("Tahoma", 7F + 2 * s.Width, FontStyle.Bold))
                using (Brush b = new SolidBrush(s.Colour))
                {
                    SizeF size = g.MeasureString(s.type, f);
                    g.DrawString(s.type, f, b, s.Location.X - size.Width / 2, s.Location.Y - size.Height / 2);
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // A new audiogram gets its id here. An existing one keeps its AID.
            if (Audg == null)
            {
                Audg = new EarAudioGraph();
                Audg.AID = EarAudioGraph.GetNewEarAudioGraphID();
            }
            Audg.VID = VID;
            Audg.Odaudio = txt_odaudio.Text;
            Audg.Ogaudio = txt_ogaudio.Text;
            Audg.Indice = txt_indice.Text;
            Audg.BinEn = txt_binEn.Text;
            Audg.Machine = txt_machine.Text;
            Audg.Tester = txt_tester.Text;
            Audg.Info = txt_info.Text;
            Audg.D250 = ckb_D250.Checked;
            Audg.D500 = ckb_D500.Checked;
            Audg.D1000 = ckb_D1000.Checked;
            Audg.D2000 = ckb_D2000.Checked;
            Audg.D4000 = ckb_D4000.Checked;
            Audg.G250 = ckb_G250.Checked;
            Audg.G500 = ckb_G500.Checked;
            Audg.G1000 = ckb_G1000.Checked;
            Audg.G2000 = ckb_G2000.Checked;
            Audg.G4000 = ckb_G4000.Checked;
            // Hands the working marks over to Audg, so the edits made in the form become part of
            // it.
            Audg.Drawingshapes = shapes;
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closes without writing anything into Audg.
            Close();
        }
    }
}
