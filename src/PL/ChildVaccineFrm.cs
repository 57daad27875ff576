using System;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>A child's vaccines; named by the women's visit form's unwired handler only.</summary>
    public class ChildVaccineFrm : Form
    {
        public int ChildID { get; set; }
        public DateTime ChildBornDate { get; set; }
    }
}
