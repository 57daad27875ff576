namespace ClinicApp.Radiology.PL
{
    partial class RadVisitFrm
    {
        private void InitializeComponent()
        {
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.txt_patId);
            this.Controls.Add(this.txt_patName);
        }

        public System.Windows.Forms.TextBox txt_patId;
        public System.Windows.Forms.TextBox txt_patName;
    }
}
