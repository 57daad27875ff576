using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace AdminTools.CommonUtilities
{
    /// <summary>Puts a form in the program's culture: Arabic right to left, otherwise left to right.</summary>
    public class CultureLanguageTools
    {
        public void SetCurrentCulture(Form frm)
        {
            bool arabic = DAL.System_Varibles._CULTURE == "ar";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(arabic ? "ar" : "en");
            frm.RightToLeft = arabic ? RightToLeft.Yes : RightToLeft.No;
            frm.RightToLeftLayout = arabic;
        }
    }
}
