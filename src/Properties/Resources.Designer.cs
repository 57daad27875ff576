//------------------------------------------------------------------------------
// Strongly-typed access to Properties/Resources.resx (blank placeholder images).
//------------------------------------------------------------------------------

namespace ClinicApp.Properties {

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ClinicApp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap add_to_list_button {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add_to_list_button", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Delete_16_2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Delete_16_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit_16_2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_16_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap new_patient {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("new_patient", resourceCulture); }
        }

        internal static System.Drawing.Bitmap new_visit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("new_visit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap patient_128 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("patient_128", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh_16_2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap toExcel {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toExcel", resourceCulture); }
        }
    }
}
