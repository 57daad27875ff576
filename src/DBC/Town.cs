/*
 * Holds and stores rows of the Town table; each town belongs to a state through cID. As in City,
 * validation is sticky: after the first failure, the TID, TName and CID setters ignore new values.
 * The static methods call TransDB directly, so database errors reach the caller as exceptions.
 */
using System;
using System.Data;
using DAL;

namespace ClinicApp.DBC
{
    /// <summary>A town of a state (table Town: tID, tName, cID); a patient's city is its tID.</summary>
    public class Town
    {
        private int tID;
        private string tName;
        private int cID;
        private bool is_valid = true;
        private string validation_text;

        /// <summary>
        /// Once the object is invalid, a new id is silently dropped.
        /// </summary>
        public int TID { get { return tID; } set { if (is_valid) tID = value; } }

        public string TName
        {
            get { return tName; }
            set
            {
                if (is_valid)
                {
                    tName = value;
                    // A whitespace-only name counts as blank. The value is kept, then the object
                    // is marked invalid with label 452.
                    if (string.IsNullOrWhiteSpace(tName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(452);
                        is_valid = false;
                    }
                }
            }
        }

        public int CID
        {
            get { return cID; }
            set
            {
                if (is_valid)
                {
                    cID = value;
                    // A state id of 0 or below is kept, then the object is marked invalid with
                    // label 453.
                    if (cID <= 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(453);
                        is_valid = false;
                    }
                }
            }
        }

        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        public bool Is_Exist()
        {
            // Checks the tID field. When the id is taken, the object becomes invalid and gets
            // label 20.
            if (Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT COUNT(tID) FROM Town WHERE tID=@p0", tID)) == 0)
                return false;
            validation_text = new BL.TextLabelTools().GetTextLabel(20);
            is_valid = false;
            return true;
        }

        public static int GetNewTownID()
        {
            // ISNULL(MAX,0)+1: an empty table gives 1.
            return Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(tID),0) FROM Town")) + 1;
        }

        public static DataTable GetAllTownAsDataTableByCityID(int cityId)
        {
            // Returns only towns of the given state, and only tID and tName, ordered by id.
            return TransDB.Instance.SelectDataTable("SELECT tID, tName FROM Town WHERE cID=@p0 ORDER BY tID", cityId);
        }

        /// <summary>Every town with its state's name (cName).</summary>
        public static DataTable GetAllTownWithCityNameAsDataTable()
        {
            // The LEFT JOIN keeps towns whose cID matches no City row, with cName NULL.
            return TransDB.Instance.SelectDataTable("SELECT T.tID, T.tName, T.cID, C.cName FROM Town T LEFT JOIN City C ON C.cID=T.cID ORDER BY T.tID");
        }

        public static Town GetTownById(int id)
        {
            DataTable dt = TransDB.Instance.SelectDataTable("SELECT tID, tName, cID FROM Town WHERE tID=@p0", id);
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            // The fields are set directly, so the setters' checks do not run on loaded data.
            return new Town { tID = Convert.ToInt32(r["tID"]), tName = r["tName"].ToString(), cID = Convert.ToInt32(r["cID"]) };
        }

        public static bool AddTown(Town t)
        {
            return TransDB.Instance.ExecuteTrans("INSERT INTO Town VALUES (@p0, @p1, @p2)", t.tID, t.tName, t.cID);
        }

        public static bool UpdateTown(Town t, int id)
        {
            // The values go in the order name, state, id, matching @p0 to @p2 in the UPDATE.
            return TransDB.Instance.ExecuteTrans("UPDATE Town SET tName=@p0, cID=@p1 WHERE tID=@p2", t.tName, t.cID, id);
        }

        public static bool DeleteTown(int id)
        {
            return TransDB.Instance.ExecuteTrans("DELETE FROM Town WHERE tID=@p0", id);
        }

        /// <summary>True when a patient lives in the town.</summary>
        public static bool CheckTownExitsInDBTables(int id)
        {
            // Only Patient.city is checked; the Town table itself is not queried.
            return Convert.ToInt32(TransDB.Instance.SelectScaler("SELECT COUNT(*) FROM Patient WHERE city=@p0", id)) > 0;
        }
    }
}
