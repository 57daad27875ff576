/*
 * Holds and stores rows of the City table, which patients and towns refer to by cID as their
 * state. Validation is sticky: once a setter or Is_Exist marks the object invalid, is_valid stays
 * false and later sets of CID or CName are ignored. The static methods call TransDB directly, so
 * database errors reach the caller as exceptions.
 */
using System;
using System.Data;
using DAL;

namespace ClinicApp.DBC
{
    /// <summary>A state (table City: cID, cName); a patient's state is its cID.</summary>
    public class City
    {
        private int cID;
        private string cName;
        private bool is_valid = true;
        private string validation_text;

        /// <summary>
        /// Once the object is invalid, a new id is silently dropped.
        /// </summary>
        public int CID { get { return cID; } set { if (is_valid) cID = value; } }

        public string CName
        {
            get { return cName; }
            set
            {
                if (is_valid)
                {
                    cName = value;
                    // A whitespace-only name counts as blank. The value is still kept, then the
                    // object is marked invalid with label 451.
                    if (string.IsNullOrWhiteSpace(cName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(451);
                        is_valid = false;
                    }
                }
            }
        }

        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public bool Is_Exist()
        {
            // Checks the cID field. When the id is taken, the object becomes invalid and gets
            // label 20.
            if (Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT COUNT(cID) FROM City WHERE cID=@p0", cID)) == 0)
                return false;
            validation_text = new BL.TextLabelTools().GetTextLabel(20);
            is_valid = false;
            return true;
        }

        public static int GetNewCityID()
        {
            // ISNULL(MAX,0)+1: an empty table gives 1.
            return Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(cID),0) FROM City")) + 1;
        }

        public static DataTable GetAllCityAsDataTable()
        {
            return TransDB.Instance.SelectDataTable("SELECT cID, cName FROM City ORDER BY cID");
        }

        public static City GetCityById(int id)
        {
            DataTable dt = TransDB.Instance.SelectDataTable("SELECT cID, cName FROM City WHERE cID=@p0", id);
            if (dt.Rows.Count == 0) return null;
            // The fields are set directly, so the setters' checks do not run on loaded data.
            return new City { cID = Convert.ToInt32(dt.Rows[0]["cID"]), cName = dt.Rows[0]["cName"].ToString() };
        }

        public static bool AddCity(City c)
        {
            return TransDB.Instance.ExecuteTrans("INSERT INTO City VALUES (@p0, @p1)", c.cID, c.cName);
        }

        public static bool UpdateCity(City c, int id)
        {
            // Here the name is @p0 and the id is @p1, the reverse of AddCity's order.
            return TransDB.Instance.ExecuteTrans("UPDATE City SET cName=@p0 WHERE cID=@p1", c.cName, id);
        }

        public static bool DeleteCity(int id)
        {
            return TransDB.Instance.ExecuteTrans("DELETE FROM City WHERE cID=@p0", id);
        }

        /// <summary>True when a town or a patient uses the state.</summary>
        public static bool CheckCityExitsInDBTables(int id)
        {
            return Convert.ToInt32(TransDB.Instance.SelectScaler(
                "SELECT (SELECT COUNT(*) FROM Town WHERE cID=@p0) + (SELECT COUNT(*) FROM Patient WHERE state=@p0)", id)) > 0;
        }
    }
}
