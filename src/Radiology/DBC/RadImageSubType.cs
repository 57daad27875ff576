/*
 * Maps the RadImageSubType table, whose rows (sID, tID, sName) are sub types tied to an image type
 * through tID. The property setters validate as they assign. The first setter that fails stores a
 * text label in validation_text and clears is_valid, and every later setter then ignores its
 * value, so callers set the fields first and read Is_valid once. The static methods run SQL
 * through TransDB.Instance for id allocation, existence checks, reads, insert, update, delete and
 * a reference check against RadImages. Each one catches its exceptions, reports them through
 * BL.MyTools.ShowError and returns a fallback.
 */
using System;
using System.Data;
using DAL;
using BL;


namespace ClinicApp.Radiology.DBC
{
    public class RadImageSubType
    {
        #region Properties

        private int sID;

        public int SID
        {
            get { return sID; }
            // Assigns only while the object is still valid. A negative id is stored but marks the
            // object invalid with its label. For example, SID = -1 leaves sID at -1 and Is_valid
            // false, and a following TID = 3 is dropped.
            set
            {

                if (is_valid)
                {
                    sID = value;
                    if (sID.ToString().Trim() == string.Empty || sID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(325);
                        is_valid = false;
                    }
                }
            }
        }

        private int tID;

        public int TID
        {
            get { return tID; }
            // Follows the same rule as SID with its own label. Once any setter has failed, this
            // one leaves tID unchanged.
            set
            {

                if (is_valid)
                {
                    tID = value;
                    if (tID.ToString().Trim() == string.Empty || tID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(321);
                        is_valid = false;
                    }
                }
            }
        }

        private string sName;

        public string SName
        {
            get { return sName; }
            // A null or empty name is stored but marks the object invalid. A name made only of
            // spaces passes this check.
            set
            {

                if (is_valid)
                {
                    sName = value;
                    if (this.sName == null || string.IsNullOrEmpty(sName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(323);
                        is_valid = false;
                    }
                }
            }
        }



        /// <summary>
        /// Starts true in the constructor and can only turn false, through a failing setter or a
        /// duplicate found by Is_Exist(). Nothing sets it back to true.
        /// </summary>
        private bool is_valid;

        public bool Is_valid
        {
            get { return is_valid; }
        }

        private string validation_text;

        public string Validation_text
        {
            get { return validation_text; }
        }

        #endregion 

        #region constructor
        public RadImageSubType()
        {
            this.is_valid = true;
        }

        #endregion

        #region Database

        /// <summary>
        /// Counts the rows with this object's sID. When one exists, it also records a label and
        /// marks the object invalid, so later setter calls are ignored. Any exception ends in true,
        /// so a failed check is treated like a duplicate.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(sID) FROM RadImageSubType WHERE sID = " + this.sID;
                object scalerVal = TransDB.Instance.SelectScaler(_sqlSelectData);
                if (scalerVal != null && Convert.ToInt32(scalerVal) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(326);
                    is_valid = false;
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return true;

        }

        /// <summary>
        /// Runs the same count for a given id without touching any object state. It also returns
        /// true when the query throws.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(sID) FROM RadImageSubType WHERE sID = " + _id;
                object scalerVal = TransDB.Instance.SelectScaler(_sqlSelectData);
                if (scalerVal != null && Convert.ToInt32(scalerVal) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return true;

        }

        /// <summary>
        /// Returns the next sub type id as MAX(sID)+1, or 1 for an empty table. A result of -1
        /// means the query or the conversion failed.
        /// </summary>
        public static int GetNewRadImageSubTypeID()
        {
            int id = 0;
            try
            {
                string _sqlSelectData = "SELECT ISNULL(MAX(sID),0)  FROM RadImageSubType";
                id = Convert.ToInt32(TransDB.Instance.SelectScaler(_sqlSelectData));
                id = id + 1;
                return id;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Copies a row into the private fields, bypassing the validating setters, so a stored row
        /// loads with Is_valid true whatever its values. If a column is missing or fails to
        /// convert, the object is returned with only the fields set up to that point.
        /// </summary>
        public static RadImageSubType MatchRadImageSubType(DataRow dr)
        {
            RadImageSubType s_type = new RadImageSubType();
            try
            {
                s_type.sID = Convert.ToInt32(dr["sID"]);
                s_type.tID = Convert.ToInt32(dr["tID"]);
                s_type.sName = dr["sName"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return s_type;
        }

        /// <summary>
        /// Returns all sub types ordered by sID, or null on error.
        /// </summary>
        public static DataTable GetAllRadImageSubTypeAsDataTable()
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadImageSubType   ORDER BY sID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Returns the sub types of one image type, filtered on tID and ordered by sID.
        /// </summary>
        public static DataTable GetAllRadImageSubTypeByTypeIDAsDataTable(int _typeId)
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadImageSubType   WHERE tID=" + _typeId + "  ORDER BY sID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Adds the parent type's tName through a LEFT JOIN. A sub type whose tID matches no
        /// RadImageType row still appears, with a null tName.
        /// </summary>
        public static DataTable GetAllRadImageSubTypeWithTypeNameAsDataTable()
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT R.*,T.tName FROM  RadImageSubType R   LEFT JOIN RadImageType T  ON T.tID=R.tID  ORDER BY sID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Returns null when no row has this sID or the query throws. Otherwise it returns the
        /// first row, mapped by MatchRadImageSubType.
        /// </summary>
        public static RadImageSubType GetRadImageSubTypeById(int _id)
        {
            RadImageSubType s_type = null;

            try
            {

                string _sqlSelectData = "SELECT * FROM RadImageSubType WHERE sID = " + _id;
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table.Rows.Count > 0)
                {
                    s_type = MatchRadImageSubType(result_table.Rows[0]);
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return s_type;

        }

        /// <summary>
        /// Inserts (sID, tID, sName) by position, so the table's column order must match. Quotes in
        /// the name are doubled and a null name becomes an empty string. The result is whatever
        /// ExecuteTrans reports, or false if building or running the statement throws.
        /// </summary>
        public static bool AddRadImageSubType(RadImageSubType _type)
        {
            bool _resault = false;

            try
            {
                string _InsertData = "INSERT INTO RadImageSubType VALUES ("
                                + _type.sID + ","
                                + _type.tID + ",'"
                                + (_type.sName ?? string.Empty).Replace("'", "''")
                                + "')";


                return TransDB.Instance.ExecuteTrans(_InsertData);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        /// <summary>
        /// Picks the row by the object's own sID and overwrites its tID and sName. The name is
        /// quoted the same way as in the insert.
        /// </summary>
        public static bool UpdateRadImageSubType(RadImageSubType _type, int _id)
        {
            bool _result = false;

            try
            {



                string _UpdateData = "UPDATE RadImageSubType SET "
                                             + "  tID=" + _type.tID + ", "
                 + "sName = '" + (_type.sName ?? string.Empty).Replace("'", "''") + "'"
                 + "  WHERE sID = " + _type.sID;



                return TransDB.Instance.ExecuteTrans(_UpdateData);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Deletes by sID and returns ExecuteTrans's result. CheckRadImageSubTypeExitsInDBTables
        /// tells whether RadImages still refers to the id.
        /// </summary>
        public static bool DeleteRadImageSubType(int _id)
        {
            bool _result = false;
            try
            {

                string _DeleteData = "DELETE FROM RadImageSubType WHERE sID = " + _id;
                return TransDB.Instance.ExecuteTrans(_DeleteData);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Returns true as soon as any RadImages row holds this id in subTypeID. Returns false when
        /// none does, and also when the query throws.
        /// </summary>
        public static bool CheckRadImageSubTypeExitsInDBTables(int _id)
        {
            bool _resault = false;
            DataTable table = null;

            try
            {

                string _sqlData = "SELECT * FROM RadImages WHERE subTypeID=" + _id;
                table = TransDB.Instance.SelectDataTable(_sqlData);
                if (table.Rows.Count > 0)
                {
                    _resault = true;
                    return _resault;
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }
        #endregion
    }
}
