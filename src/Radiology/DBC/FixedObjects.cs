/*
 * Holds one row of the FixedObjects lookup table, where rows are grouped by objType and numbered
 * within each type by objValue, and wraps the SQL that reads and writes such rows through TransDB.
 * The checked setters record the first failure in is_valid and validation_text. The database
 * methods build SQL text by concatenation, passing quoted strings through SqlText. They route
 * exceptions to MyTools.ShowError and return a fallback value (null, false or -1) instead of
 * throwing. AddFixedObject inserts whatever objID and objValue the object holds, so callers supply
 * them, for example from GetNewFixedObjectsID and GetNewFixedObjectsObjValueByobjType.
 */
using System;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
    public class FixedObjects
    {
        private int objID;
        private string objType;
        private string objName;
        private string objNameEn;
        private int objValue;
        private string tag;


        /// <summary>
        /// is_valid starts true in the constructor and nothing here sets it back to true once it
        /// turns false; validation_text keeps the label text of the failure that turned it false.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        public int ObjID
        {
            get { return objID; }
            // Once is_valid is false this setter neither stores nor checks the value, so the first
            // failing property decides validation_text; a negative ID such as -3 is stored as -3
            // and then marks the object invalid with label 246.
            set
            {
                if (is_valid == true)
                {
                    this.objID = value;
                    if (objID.ToString().Trim() == string.Empty || objID < 0)
                    {
                        this.validation_text = new TextLabelTools().GetTextLabel(246);
                        is_valid = false;
                    }
                }
            }
        }

        public string ObjType
        {
            get { return objType; }
            // ObjType, ObjValue and Tag take any value without a check and never affect is_valid.
            set { objType = value; }
        }

        public string ObjName
        {
            get { return objName; }
            // A null or empty name is still stored before the object is marked invalid with label
            // 287; nothing is stored once the object is already invalid.
            set
            {
                if (is_valid)
                {
                    this.objName = value;
                    if (string.IsNullOrEmpty(objName))
                    {
                        this.validation_text = new TextLabelTools().GetTextLabel(287);
                        is_valid = false;
                    }
                }
            }
        }

        public string ObjNameEn
        {
            get { return objNameEn; }
            // Same rule as ObjName, reporting label 288 for a null or empty English name.
            set
            {
                if (is_valid)
                {
                    this.objNameEn = value;

                    if (string.IsNullOrEmpty(objNameEn))
                    {
                        this.validation_text = new TextLabelTools().GetTextLabel(288);
                        is_valid = false;
                    }
                }
            }
        }

        public int ObjValue
        {
            get { return objValue; }
            set { objValue = value; }
        }
        public string Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        public bool Is_valid
        {
            get { return is_valid; }
        }
        public string Validation_text
        {
            get { return validation_text; }
        }
        
        public FixedObjects()
        {
            is_valid = true;
        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null returns null, which string concatenation then adds as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Returns one more than the largest objID, e.g. 8 when the highest is 7, and 1 on an empty
        /// table because ISNULL turns the missing maximum into 0; -1 means the query failed and the
        /// error went to MyTools.ShowError.
        /// </summary>
        public static int GetNewFixedObjectsID()
        {
            int newid = 0;
            try
            {
                string qu = @"SELECT ISNULL(MAX(objID),0)  FROM FixedObjects";
                newid = Convert.ToInt32(TransDB.Instance.SelectScaler(qu));
                newid = newid + 1;
                return newid;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }

        public static int GetNewFixedObjectsObjValueByobjType(string _objType)
        {
            int newid = 0;
            try
            {
                // ISNULL turns a type with no rows yet into 0, so its first value is 1.
                string qu = @" SELECT ISNULL(MAX(objValue),0)  FROM FixedObjects  WHERE objType='" + SqlText(_objType) + "' ";
                object obj = TransDB.Instance.SelectScaler(qu);
                // A null scalar leaves newid at 0, so the method returns 0 rather than a value
                // counted from 1.
                if (obj != null)
                {
                    newid = Convert.ToInt32(TransDB.Instance.SelectScaler(qu));
                    newid = newid + 1;
                }
                return newid;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Copies the five columns straight into the fields, bypassing the setters, so a row with
        /// an empty name still yields a valid object and Tag stays null; if a column is missing or
        /// not numeric, the error is reported and the partly filled object is still returned.
        /// </summary>
        public static FixedObjects MatchFixedObjects(DataRow dr)
        {
            FixedObjects FixedComm = new FixedObjects();
            try
            {
                FixedComm.objID = Convert.ToInt32(dr["objID"]);
                FixedComm.objType = dr["objType"].ToString();
                FixedComm.objName = dr["objName"].ToString();
                FixedComm.objNameEn = dr["objNameEn"].ToString();
                FixedComm.objValue = Convert.ToInt32(dr["objValue"]);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return FixedComm;
        }

        /// <summary>
        /// Returns null both when no row has the ID and when the query fails; only the first row is
        /// mapped.
        /// </summary>
        public static FixedObjects GetFixedObjectsById(int _objId)
        {
            FixedObjects FixedComm = null;
            try
            {
                string qu = "SELECT * FROM FixedObjects WHERE objID = " + _objId;
                DataTable dt = TransDB.Instance.SelectDataTable(qu);
                if (dt.Rows.Count > 0)
                    FixedComm = FixedObjects.MatchFixedObjects(dt.Rows[0]);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return FixedComm;
        }

        /// <summary>
        /// Rows come back in objValue order; a failed query returns null, not an empty table.
        /// </summary>
        public static DataTable GetAllFixedObjectsByObjTypeAsDataTable(string objType)
        {
            DataTable dt = null;
            try
            {
                string cu = @" SELECT * FROM FixedObjects     WHERE objType='" + SqlText(objType) + "'  ORDER BY objValue  ";

                dt = TransDB.Instance.SelectDataTable(cu);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        public static bool AddFixedObject(FixedObjects _fix)
        {
            bool done = false;
            try
            {
                // The VALUES list is positional: objID, objType, objName, objNameEn, objValue,
                // then NULL for a sixth column, so it depends on the table's column order and
                // never writes Tag.
                string qu = @"INSERT INTO FixedObjects VALUES (" + _fix.objID + ",'" + SqlText(_fix.objType) + "','"
                    + SqlText(_fix.objName) + "','" + SqlText(_fix.objNameEn) + "'," + _fix.objValue + ",NULL)";
                return TransDB.Instance.ExecuteTrans(qu);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return done;
        }

        /// <summary>
        /// _id picks the row while _fix.objID is written as its ID, so when the two differ the row
        /// is renumbered.
        /// </summary>
        public static bool UpdateFixedObjects(FixedObjects _fix, int _id)
        {
            bool done = false;
            try
            {
                string qu = @"UPDATE FixedObjects SET  objID =" + _fix.objID + ", objType ='" + SqlText(_fix.objType) + "', objName ='" + SqlText(_fix.objName)
                   + "', objNameEn ='" + SqlText(_fix.objNameEn) + "', objValue =" + _fix.objValue + "  WHERE objID = " + _id;
                return TransDB.Instance.ExecuteTrans(qu);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return done;
        }

        public static bool DeleteFixedObject(int _id)
        {
            bool done = false;
            try
            {
                // ExecuteTrans's result is returned as is; a thrown exception gives false.
                string qu = "DELETE FROM FixedObjects WHERE objID = " + _id;
                return TransDB.Instance.ExecuteTrans(qu);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return done;
        }


        /// <summary>
        /// Looks for PaymentDetails rows whose DetailID equals the given objValue, not objID; any
        /// match gives true, while no match or a failed query gives false.
        /// </summary>
        public static bool CheckPaymentsDetailsFixedObjectsInDBTables(int objValue)
        {
            bool exist = false;
            DataTable dt = null;
            try
            {
                string qu = @" SELECT * FROM PaymentDetails WHERE DetailID="+objValue+" ";
                dt = TransDB.Instance.SelectDataTable(qu);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return exist;
        }
    }
}
