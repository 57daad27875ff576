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
        internal ToolStripMenuItem appointmentsItem, clinicAccountsItem, newClinicOutLayItem;

        public MainFrm()
        {
            Text = DAL.System_Varibles._CULTURE == "ar" ? "العيادة" : "Clinic";
            Size = new System.Drawing.Size(1260, 1000);
            WindowState = FormWindowState.Maximized;
            IsMdiContainer = true;
            MainMenuStrip = menu;
            Controls.Add(menu);
            bool ar = DAL.System_Varibles._CULTURE == "ar";
            appointmentsItem = AddItem(ar ? "المواعيد" : "Appointments", () => { var f = new PL.AppointmentFrm(); f.CheckDemo(); return f; });
            clinicAccountsItem = AddItem(ar ? "حسابات العيادة" : "Clinic accounts", () => new PL.VisitPaymentsShowFrm());
            newClinicOutLayItem = AddItem(ar ? "مصروف جديد للعيادة" : "New clinic expense", () => { var f = new PL.AddClinicOutLay { form_mode = "New" }; f.CheckDemo(); return f; });
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>A menu item that opens the form it makes, unless the form closed itself (a trial limit).</summary>
        private ToolStripMenuItem AddItem(string text, Func<Form> open)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) =>
            {
                Form f = open();
                if (f.IsDisposed) return;
                f.MdiParent = this;
                f.Show();
            };
            menu.Items.Add(item);
            return item;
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
