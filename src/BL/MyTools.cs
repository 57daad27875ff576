using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BL
{
    /// <summary>Small helpers that the forms and data classes share.</summary>
    public class MyTools
    {
        protected MyTools() { }

        public static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>A date-time text of the current culture as the database takes it (unquoted).</summary>
        public static string GetDateTime(string dateTime)
        {
            return DateTime.Parse(dateTime).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A date as a quoted SQL literal.</summary>
        public static string GetDate(DateTime date)
        {
            return "'" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>A read-only list: whole rows selected, no new-row placeholder.</summary>
        public static void InitialGridView(DataGridView dgv)
        {
            InitialGridViewEditable(dgv);
            dgv.ReadOnly = true;
        }

        public static void InitialGridViewEditable(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
        }

        /// <summary>Lookup boxes take no typing: only a choice from the list.</summary>
        public static void KeyPressEnter(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>Marks the box being typed in and, for number boxes, lets only digits through.</summary>
        public static void KeyPressEnter(object sender, KeyPressEventArgs e, Color typingColor, bool onlyNumbers)
        {
            ((Control)sender).BackColor = typingColor;
            if (onlyNumbers && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        public static bool RowHasValues(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Value != null && cell.Value.ToString() != string.Empty)
                    return true;
            return false;
        }

        public static void WaitPleaseMsg()
        {
            MessageBox.Show(DAL.System_Varibles._CULTURE == "ar" ? "يرجى الانتظار" : "Please wait", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace ClinicApp.BL
{
    public class MyTools : global::BL.MyTools { }
}

namespace ClinicApp.Radiology.BL
{
    public class MyTools : global::BL.MyTools { }
}
