/*
 * Reads and writes PublicValues rows, which are named values grouped by vType. Every method
 * catches database errors, shows them in a message box and returns a fallback. The fallback is a
 * null table, an id of -1 or false.
 */
using System;
using System.Data;

namespace ClinicApp.DBC
{
    /// <summary>
    /// User-kept lists of names by type (e.g. "OutLayType", "LensType", "EyeImgType", "Analysis",
    /// "Advice"), each value with its own number vID.
    /// </summary>
    public class PublicValues
    {
        public int VID { get; set; }
        public string VName { get; set; }
        public string VType { get; set; }

        /// <summary>vID, vName of one type.</summary>
        public static DataTable GetAllPublicValuesAsDataTable(string _type)
        {
            // Returns only the rows of one type. On failure it returns null, not an empty table,
            // so binding code must check.
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT vID, vName FROM PublicValues WHERE vType=@p0 ORDER BY vID", _type); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        public static int GetNewPublicValuesID()
        {
            // MAX+1 spans all types, so ids are unique across the whole table. For example,
            // OutLayType ids 1 and 2 plus Advice id 3 make the next id 4.
            try { return Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(vID),0) FROM PublicValues")) + 1; }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }

        public static bool AddPublicValues(PublicValues _val)
        {
            // The INSERT lists no columns, so the values must follow the table's column order:
            // vID, vName, vType.
            try { return DAL.TransDB.Instance.ExecuteTrans("INSERT INTO PublicValues VALUES (@p0, @p1, @p2)", _val.VID, _val.VName, _val.VType); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return false;
        }

        public static bool UpdatePublicValues(PublicValues _val, int _id)
        {
            // The id is the last value, @p2. The object's VID is not written.
            try { return DAL.TransDB.Instance.ExecuteTrans("UPDATE PublicValues SET vName=@p0, vType=@p1 WHERE vID=@p2", _val.VName, _val.VType, _id); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return false;
        }

        public static bool DeletePublicValues(int _id)
        {
            try { return DAL.TransDB.Instance.ExecuteTrans("DELETE FROM PublicValues WHERE vID=@p0", _id); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return false;
        }
    }
}
