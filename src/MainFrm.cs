using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace ClinicApp
{
    /// <summary>The program's main window: its menu opens the top-level screens.</summary>
    public class MainFrm : Form
    {
        /// <summary>English texts of the visit forms' controls, by control name.</summary>
        public static ResourceManager res_man = new ResourceManager("ClinicApp.Properties.Lang", typeof(MainFrm).Assembly);
        public static CultureInfo cul = new CultureInfo("en");

        internal MenuStrip menu = new MenuStrip();

        public MainFrm()
        {
            Text = DAL.System_Varibles._CULTURE == "ar" ? "العيادة" : "Clinic";
            WindowState = FormWindowState.Maximized;
            IsMdiContainer = true;
            MainMenuStrip = menu;
            Controls.Add(menu);
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>Sets the right-to-left layout of a control and all it holds.</summary>
        public static void ApplyRTL(bool rtl, Control control)
        {
            control.RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
            if (control is Form)
                ((Form)control).RightToLeftLayout = rtl;
            foreach (Control child in control.Controls)
                ApplyRTL(rtl, child);
        }
    }
}
