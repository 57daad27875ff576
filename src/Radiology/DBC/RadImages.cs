using System;

using BL;
using DAL;
using System.Data;
namespace ClinicApp.Radiology.DBC
{
    /// <summary>
    /// ClassName : RadImages
    /// Inhert    : 
    /// Interface :
    /// Description: this Class to represent RadImages data
    /// </summary>
    public class RadImages
    {
        #region Attributes

        /// <summary>
        /// RadImages holds one image diagnosis row; like Patient, the first failing setter records
        /// its message and stops all later validating assignments.
        /// </summary>
        private int mID;
        private int vID;
        private string mDiagnosis;
        private int typeID;
        private int subTypeID;

        private bool is_valid;
        private string validation_text;
        #endregion
        //--------------------------------------------------------------------------

        #region Constructors

        #endregion
        //--------------------------------------------------------------------------
        #region Properties
        /// <summary>
        /// Get Set Porperty  for  mID 
        /// MID Not must be empty
        /// </summary>
        public int MID
        {
            get { return mID; }
            set
            {
                if (is_valid)
                {
                    mID = value;
                    // The empty-string test can never be true for an int, so the working rule is
                    // that the value must not be negative; 0 is accepted.
                    if (mID.ToString().Trim() == string.Empty || mID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(329);
                        is_valid = false;
                    }
                }
            }
        }//mID--------------------------------
        /// <summary>
        /// Get Set Porperty  for  VID 
        /// VID Not must be empty
        /// </summary>
        public int VID
        {
            get { return vID; }
            set
            {
                if (is_valid)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }//VID--------------------------------
        /// <summary>
        /// Get Set Porperty  for  MDiagnosis 
        ///  MDiagnosis Not must be empty
        /// </summary>
        public string MDiagnosis
        {
            get { return mDiagnosis; }
            set
            {
                if (is_valid)
                {
                    mDiagnosis = value;
                    // Unlike Patient's optional text fields, an empty or null diagnosis is
                    // rejected, not replaced by "".
                    if (string.IsNullOrEmpty(mDiagnosis))
                    {
                        validation_text = new TextLabelTools().GetTextLabel(330);
                        is_valid = false;
                    }
                }
            }
        }//MDiagnosis--------------------------------
        /// <summary>
        /// Get Set Porperty  for  TypeID 
        ///  TypeID Not must be empty
        /// </summary>
        public int TypeID
        {
            get { return typeID; }
            set
            {
                if (is_valid)
                {
                    typeID = value;
                    if (typeID.ToString().Trim() == string.Empty || typeID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(331);
                        is_valid = false;
                    }
                }
            }
        }//TypeID--------------------------------
        /// <summary>
        /// Get Set Porperty  for  SubTypeID 
        ///  SubTypeID Not must be empty
        /// </summary>
        public int SubTypeID
        {
            get { return subTypeID; }
            set
            {
                if (is_valid)
                {
                    subTypeID = value;
                    if (subTypeID.ToString().Trim() == string.Empty || subTypeID < 0)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(332);
                        is_valid = false;
                    }
                }
            }
        }//SubTypeID--------------------------------
        //--------------------------------------------
        /// <summary>
        /// Get Porperty  for  is_valid
        /// is_valid : bool return value 
        /// </summary>
        public bool Is_valid
        {
            get { return is_valid; }
        }//is_valid--------------------------------
        /// <summary>
        /// Get Porperty  for  validation_text
        /// validation_text : string representation of relative validation error for each property.
        /// </summary>
        public string Validation_text
        {
            get { return validation_text; }
        }//validation_text--------------------------------
        #endregion
        //--------------------------------------------------------------------------
        #region Custom Functions
        public RadImages()
        {
            // Must run before any property is set, since every setter here checks is_valid first.
            is_valid = true;
        }

        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Check if this RadImages id exists in Database
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string query = "SELECT COUNT(mID) FROM RadImages WHERE mID = " + mID;
                object result = TransDB.Instance.SelectScaler(query);

                if (result != null && System.Convert.ToInt32(result) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(333);
                    is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // On a database error this reports that the id exists, so callers do not insert a
            // possible duplicate.
            return true;

        }
        /// <summary>
        ///  Check if the given RadImages id exists in Database
        /// </summary>
        /// <param name="_id">RadImages id</param>
        /// <returns></returns>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string query = "SELECT COUNT(mID) FROM RadImages WHERE mID = " + _id;
                object result = TransDB.Instance.SelectScaler(query);

                if (result != null && System.Convert.ToInt32(result) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }
        /// <summary>
        /// get new  RadImages id for add new RadImages
        /// </summary>
        /// <returns></returns>
        public static int GetNewRadImagesID()
        {
            int newID = 0;
            try
            {

                // An empty table gives 0 and so 1 as the first id. Nothing is reserved, so two
                // callers that run this before either inserts get the same id.
                string query = "SELECT ISNULL(MAX(mID),0)  FROM RadImages";

                newID = System.Convert.ToInt32(TransDB.Instance.SelectScaler(query));
                newID++;
                return newID;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;
        }

        /// <summary>
        /// Match Data Row object to convert it to a RadImages object
        /// </summary>
        /// <param name="dr">Data Row of RadImages</param>
        /// <returns>Return the RadImages object</returns>
        public static RadImages MatchRadImages(DataRow dr)
        {
            RadImages img = new RadImages();
            try
            {

                // Fields are set directly, bypassing validation; if a column is missing or NULL,
                // the fields read so far are kept and the rest keep their defaults.
                img.mID = System.Convert.ToInt32(dr["mID"]);
                img.vID = System.Convert.ToInt32(dr["vID"]);
                img.mDiagnosis = dr["mDiagnosis"].ToString();
                img.typeID = System.Convert.ToInt32(dr["typeID"]);
                img.subTypeID = System.Convert.ToInt32(dr["subTypeID"]);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return img;
        }

        /// <summary>
        /// Select All RadImages and return result as DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadImagesAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string query = " SELECT * FROM  RadImages  ORDER BY mID ASC ";

                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }
        /// <summary>
        /// Select RadImages by mID
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static RadImages GetRadImagesById(int _id)
        {
            RadImages img = null;
            try
            {
                string query = "SELECT * FROM RadImages WHERE mID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(query);

                if (dt.Rows.Count > 0)
                {
                    img = MatchRadImages(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return img;
        }

        /// <summary>
        /// Insert new  RadImages
        /// </summary>
        /// <param name="_img"></param>
        /// <returns></returns>
        public static bool AddRadImages(RadImages _img)
        {
            bool result = false;
            try
            {
                // The values are positional and must follow the RadImages column order: mID, vID,
                // mDiagnosis, typeID, subTypeID.
                string query = "INSERT INTO RadImages VALUES (" + _img.mID + "," + _img.vID + ",'"
                    + EscapeSql(_img.mDiagnosis) + "'," + _img.typeID + "," + _img.subTypeID + ")";

                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }


        /// <summary>
        /// Build the insert query of a RadImages
        /// </summary>
        /// <param name="_img"></param>
        /// <returns></returns>
        public static string AddRadImages_query(RadImages _img)
        {
            string result = " ";
            try
            {
                // The trailing semicolon lets several inserts be joined into one ExecuteTrans
                // batch.
                result = " INSERT INTO RadImages VALUES (" + _img.mID + "," + _img.vID + ",'"
                    + EscapeSql(_img.mDiagnosis) + "'," + _img.typeID + "," + _img.subTypeID + "); ";

                return result;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        /// <summary>
        /// Update RadImages
        /// </summary>
        /// <param name="_img"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool UpdateRadImages(RadImages _img, int _id)
        {
            bool result = false;
            try
            {
                // The row is matched on _img.mID; the _id parameter is not used, so the object's
                // own id decides which row changes.
                string query = "UPDATE RadImages SET " +
                " vID=" + _img.vID + "," +
                " mDiagnosis = '" + EscapeSql(_img.mDiagnosis) + "', " +
                " typeID=" + _img.typeID + "," +
                " subTypeID=" + _img.subTypeID +
                "  WHERE mID = " + _img.mID;
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }
        /// <summary>
        /// Delete RadImages
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool DeleteRadImages(int _id)
        {
            bool result = false;
            try
            {
                // Deleting an id with no row runs without error and changes nothing; what comes
                // back then depends on ExecuteTrans.
                string query = "DELETE FROM RadImages WHERE mID = " + _id;

                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        #endregion
    }
}
