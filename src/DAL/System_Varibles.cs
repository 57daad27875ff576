/*
 * Reads the program's settings into public static fields when the type is first used. Each setting
 * falls back to a default when its key is absent from appSettings. The fields are neither readonly
 * nor properties, so any code can read or overwrite them.
 */
using System.Configuration;
using System.Drawing;

namespace DAL
{
    /// <summary>The program's settings, read from App.config (appSettings).</summary>
    public class System_Varibles
    {
        protected System_Varibles() { }

        private static string Setting(string key, string fallback)
        {
            return ConfigurationManager.AppSettings[key] ?? fallback;
        }

        public static string _CULTURE = Setting("Culture", "ar");
        public static string _VISIT_CLASS = Setting("VisitClass", "");
        /// <summary>
        /// bool.Parse and int.Parse throw on a present but malformed value. That makes the whole
        /// type fail to initialize, not just this field.
        /// </summary>
        public static bool _PRINT_PREVIEW = bool.Parse(Setting("PrintPreview", "true"));
        public static int _USER_TYPE = int.Parse(Setting("UserType", "0"));
        public static string _DOCTOR_NAME = Setting("DoctorName", "");
        public static string _DOCTOR_QUALIFICATION = Setting("DoctorQualification", "");
        public static string _DOCTOR_PHONE = Setting("DoctorPhone", "");
        public static string _CLINIC_ADDRESS = Setting("ClinicAddress", "");
        /// <summary>
        /// Split keeps spaces and empty entries. For example, "mp4, avi" gives "mp4" and " avi".
        /// </summary>
        public static string[] _VideoFormat = Setting("VideoFormat", "mp4,avi").Split(',');
        /// <summary>
        /// Color.FromName does not throw on an unknown name. It returns a color whose ARGB value is
        /// 0.
        /// </summary>
        public static Color _Appointment_Row_Patient_Exist = Color.FromName(Setting("AppointmentRowPatientExist", "White"));
        public static Color _Appointment_Row_Patient_NotExist = Color.FromName(Setting("AppointmentRowPatientNotExist", "LightYellow"));
    }
}

namespace ClinicApp.DAL
{
    public class System_Varibles : global::DAL.System_Varibles { }
}
