using System.Windows.Forms;

namespace ClinicApp.Radiology.PL
{
    /// <summary>A radiology visit of a patient (in progress).</summary>
    public partial class RadVisitFrm : Form
    {
        public string form_mode = "";
        public int visitID;

        public RadVisitFrm()
        {
            InitializeComponent();
        }
    }
}
