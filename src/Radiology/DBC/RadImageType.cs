/*
 * Maps the RadImageType table of image types (tID, tName, tPrice), which RadImageSubType and
 * RadImages refer to by tID. The validating setters latch the first failure into is_valid and
 * validation_text and then ignore later values, so the order of assignments decides which label is
 * reported. The static methods allocate ids, check existence, read rows and prices, write rows and
 * check for references before a delete, all through TransDB.Instance. Each method catches its
 * errors, passes them to BL.MyTools.ShowError and replaces the result with a fallback value.
 */
using System;
using System.Data;
using System.Globalization;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
    public class RadImageType
    {

        #region Properties
        private int tID;

        public int TID
        {
            get { return tID; }
            // Stores the id only while the object is valid. A negative id is kept but marks the
            // object invalid with its label.
            set
            {

                if (is_valid)
                {
                    tID = value;
                    if (tID.ToString().Trim() == string.Empty || tID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(324);
                        is_valid = false;
                    }
                }
            }
        }


        private string tName;

        public string TName
        {
            get { return tName; }
            // A null or empty name marks the object invalid, though the value is still stored.
            set
            {

                if (is_valid)
                {
                    tName = value;
                    if (this.tName == null || string.IsNullOrEmpty(tName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(321);
                        is_valid = false;
                    }
                }
            }
        }
        private float tPrice;

        public float TPrice
        {
            get { return tPrice; }
            // Stores the price only while the object is valid and never marks the object invalid
            // itself. Any float is accepted, negative values included.
            set
            {

                if (is_valid)
                {
                    tPrice = value;
                    if (this.tPrice.ToString()==null || string.IsNullOrEmpty(tPrice.ToString()))
                    {
                        tPrice = 0;
                    }
                }
            }
        }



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
        public RadImageType()
        {
            this.is_valid = true;
        }

        #endregion

        #region Database

        /// <summary>
        /// Counts the rows with this tID. If any exist, it records a label and marks this object
        /// invalid. A caught exception yields true, which callers treat the same as an existing
        /// row.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(tID) FROM RadImageType WHERE tID = " + this.tID;
                object scalerVal = TransDB.Instance.SelectScaler(_sqlSelectData);
                if (scalerVal != null && Convert.ToInt32(scalerVal) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(322);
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
        /// Does the same check for a plain id, with no effect on any object. It returns true on
        /// error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(tID) FROM RadImageType WHERE tID = " + _id;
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
        /// Returns MAX(tID)+1, so ids 1, 2 and 5 give 6. An empty table gives 1, and an error gives
        /// -1.
        /// </summary>
        public static int GetNewRadImageTypeID()
        {
            int id = 0;
            try
            {
                string _sqlSelectData = "SELECT ISNULL(MAX(tID),0)  FROM RadImageType";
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
        /// Writes the private fields directly, skipping validation. tPrice is parsed from the
        /// column's text with the current culture. On failure, the object comes back with only the
        /// earlier fields set.
        /// </summary>
        public static RadImageType MatchRadImageType(DataRow dr)
        {
            RadImageType rad_type = new RadImageType();
            try
            {
                rad_type.tID = Convert.ToInt32(dr["tID"]);
                rad_type.tName = dr["tName"].ToString();
                rad_type.tPrice = float.Parse(dr["tPrice"].ToString());
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return rad_type;
        }

        /// <summary>
        /// Returns all types ordered by tID, or null on error.
        /// </summary>
        public static DataTable GetAllRadImageTypeAsDataTable()
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadImageType  ORDER BY tID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Reads only the tPrice of one type and parses its text with the current culture. Returns
        /// 0 when no row matches, when the table is null, or when reading or parsing throws, so a
        /// result of 0 can also mean there was no match.
        /// </summary>
        public static float GetRadImagetPriceByID(int _id)
        {
            float price = 0;
            try
            {

                string _sqlSelectData = " SELECT tPrice FROM  RadImageType WHERE tID=" + _id + " ; ";
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table != null && result_table.Rows.Count > 0)
                {
                    return float.Parse(result_table.Rows[0][0].ToString()); ;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return price;
        }
        /// <summary>
        /// Returns the first row for this tID, mapped by MatchRadImageType, or null.
        /// </summary>
        public static RadImageType GetRadImageTypeById(int _id)
        {
            RadImageType rad_type = null;

            try
            {

                string _sqlSelectData = "SELECT * FROM RadImageType WHERE tID = " + _id;
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table.Rows.Count > 0)
                {
                    rad_type = MatchRadImageType(result_table.Rows[0]);
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return rad_type;

        }

        /// <summary>
        /// Positional insert of (tID, tName, tPrice). The price is written in the invariant
        /// culture, so a comma decimal separator can't alter the SQL.
        /// </summary>
        public static bool AddRadImageType(RadImageType _type)
        {
            bool _resault = false;

            try
            {
                // Doubles the quotes in the name and writes a null name as ''. Returns
                // ExecuteTrans's result, or false when an exception is caught.
                string _InsertData = "INSERT INTO RadImageType VALUES ("
                                + _type.tID + ",'"
                                + (_type.tName ?? string.Empty).Replace("'", "''") + "',"
                                + _type.tPrice.ToString(CultureInfo.InvariantCulture) + ")";


                return TransDB.Instance.ExecuteTrans(_InsertData);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        /// <summary>
        /// Updates the type whose id is _id. The price is written in the invariant culture, as in
        /// the insert.
        /// </summary>
        public static bool UpdateRadImageType(RadImageType _type, int _id)
        {
            bool _result = false;

            try
            {



                // Leaves the object's own tID unused: it is neither written nor used to pick the
                // row. Quotes in the name are doubled as in the insert.
                string _UpdateData = "UPDATE RadImageType SET "
                                             + "  tName = '" + (_type.tName ?? string.Empty).Replace("'", "''") + "'"
                                             + ", tPrice =" + _type.tPrice.ToString(CultureInfo.InvariantCulture) + " "
                 + "  WHERE tID = " + _id;



                return TransDB.Instance.ExecuteTrans(_UpdateData);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Deletes by tID. CheckRadImageTypeExitsInDBTables reports whether sub types or images
        /// still use the id.
        /// </summary>
        public static bool DeleteRadImageType(int _id)
        {
            bool _result = false;
            try
            {

                string _DeleteData = "DELETE FROM RadImageType WHERE tID = " + _id;
                return TransDB.Instance.ExecuteTrans(_DeleteData);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Looks in RadImageSubType.tID first and returns true on the first match; only after that
        /// does it check RadImages.typeID. Returns false when neither table has a row, and also
        /// when a query throws.
        /// </summary>
        public static bool CheckRadImageTypeExitsInDBTables(int _id)
        {
            bool _resault = false;
            DataTable table = null;

            try
            {

                string _sqlData = "SELECT * FROM RadImageSubType WHERE tID=" + _id;
                table = TransDB.Instance.SelectDataTable(_sqlData);
                if (table.Rows.Count > 0)
                {
                    _resault = true;
                    return _resault;
                }


                _sqlData = "SELECT * FROM RadImages WHERE typeID=" + _id;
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
