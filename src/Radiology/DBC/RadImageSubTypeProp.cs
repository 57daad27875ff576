/*
 * Maps the RadImageSubTypeProp table, where each row (pID, subID, pName) names a property defined
 * for a sub type. The reference check looks for a pID in RadImagProp.propID. The setters validate
 * and latch the first failure in is_valid and validation_text, and later setters then ignore their
 * values. Fields must therefore be set before Is_valid is read. The static methods run SQL through
 * TransDB.Instance, and each one catches its exceptions, reports them through BL.MyTools.ShowError
 * and returns a fallback.
 */
using System;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
   public class RadImageSubTypeProp
    {

        #region Properties

        
        private int  pID ;

        public int  PID
        {
            get { return pID; }
            // Assigns only while the object is valid. A negative pID is kept but clears is_valid
            // with its label. For example, PID = -5 followed by SubID = 2 leaves subID at its
            // default of 0.
            set { 
                    
                    if(is_valid)
                    {
                          pID = value; 
                       if(pID.ToString().Trim()==string.Empty || pID<0)
                        {
                            validation_text = new BL.TextLabelTools().GetTextLabel(342);
                            is_valid = false;
                        }
                    }
            }
        }

        
        private int  subID ;

        public int  SubID
        {
            get { return subID; }
            // Applies the same rule to the sub type id, with its own label.
            set
            {

                if (is_valid)
                {
                    subID = value;
                    if (subID.ToString().Trim() == string.Empty || subID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(325);
                        is_valid = false;
                    }
                }
            }
        }

        
        private string pName ;

        public string PName
        {
            get { return pName; }
            // Null or empty names are stored but mark the object invalid. A name made only of
            // spaces passes.
            set { 
                    
                     if(is_valid)
                    {
                          pName = value; 
                        if(   this.pName==null || string.IsNullOrEmpty(pName))
                        {
                            validation_text = new BL.TextLabelTools().GetTextLabel(343);
                            is_valid = false;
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
        public RadImageSubTypeProp()
        {
            this.is_valid = true;
        }

        #endregion

        #region Database
        
        /// <summary>
        /// Checks for an existing pID. A match records a label and clears is_valid on this object.
        /// The method also returns true when the query throws, so callers see a failure as a
        /// duplicate.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(pID) FROM RadImageSubTypeProp WHERE pID = " + this.pID;
                object scalerVal = TransDB.Instance.SelectScaler(_sqlSelectData);
                if (scalerVal != null && Convert.ToInt32(scalerVal) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(344);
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
        /// Does the same check for a bare id without changing any object. It also returns true on
        /// error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(pID) FROM RadImageSubTypeProp WHERE pID = " + _id;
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
        #region for images

        /// <summary>
        /// Returns MAX(pID)+1, so a maximum of 12 gives 13. An empty table gives 1 through ISNULL,
        /// and an error gives -1.
        /// </summary>
        public static int GetNewRadImageSubTypePropID()
        {
            int id = 0;
            try
            {
                string _sqlSelectData = "SELECT ISNULL(MAX(pID),0)  FROM RadImageSubTypeProp";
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
        /// Fills the private fields directly, skipping setter validation. If a conversion fails,
        /// the exception is reported and the object is returned partly filled.
        /// </summary>
        public static RadImageSubTypeProp MatchRadImageSubTypeProp(DataRow dr)
        {
            RadImageSubTypeProp prop = new RadImageSubTypeProp();
            try
            {
                prop.pID = Convert.ToInt32(dr["pID"]);
                prop.subID = Convert.ToInt32(dr["subID"]);
                prop.pName = dr["pName"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return prop;
        }

        /// <summary>
        /// Returns the properties of one sub type ordered by pID, or null on error.
        /// </summary>
        public static DataTable GetAllRadImageSubTypePropBySubTypeIDAsDataTable(int _subTypeID)
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadImageSubTypeProp   WHERE subID=" + _subTypeID + "  ORDER BY pID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Adds sName through a LEFT JOIN. A property whose subID matches no sub type keeps its
        /// row, with a null sName.
        /// </summary>
        public static DataTable GetAllRadImageSubTypePropWithSubTypeNamsAsDataTable()
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT P.*,S.sName FROM  RadImageSubTypeProp p  LEFT JOIN RadImageSubType S ON S.sID=P.subID  ORDER BY pID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Returns the first row with this pID, or null if there is none or the query throws.
        /// </summary>
        public static RadImageSubTypeProp GetRadImageSubTypePropById(int _id)
        {
            RadImageSubTypeProp prop = null;

            try
            {

                string _sqlSelectData = "SELECT * FROM RadImageSubTypeProp WHERE pID = " + _id;
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table.Rows.Count > 0)
                {
                    prop = MatchRadImageSubTypeProp(result_table.Rows[0]);
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return prop;

        }
       

        /// <summary>
        /// Inserts (pID, subID, pName) by position. Quotes in the name are doubled and a null name
        /// is written as ''. Returns ExecuteTrans's result, or false if an exception is caught.
        /// </summary>
        public static bool AddRadImageSubTypeProp(RadImageSubTypeProp _prop)
        {
            bool _resault = false;

            try
            {
                string _InsertData = "INSERT INTO RadImageSubTypeProp VALUES ("
                                + _prop.pID + ","
                                + _prop.subID + ",'"                            
                                + (_prop.pName ?? string.Empty).Replace("'", "''")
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
        /// Rewrites subID and pName of the row whose pID equals the object's own pID.
        /// </summary>
        public static bool UpdateRadImageSubTypeProp(RadImageSubTypeProp _prob, int _id)
        {
            bool _result = false;

            try
            {



                string _UpdateData = "UPDATE RadImageSubTypeProp SET "
                                             + "  subID=" + _prob.subID + ", "
                 + "pName = '" + (_prob.pName ?? string.Empty).Replace("'", "''") + "'"
                 + "  WHERE pID = " + _prob.pID;



                return TransDB.Instance.ExecuteTrans(_UpdateData);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Deletes by pID. CheckRadImageSubTypePropExitsInDBTables tells whether RadImagProp rows
        /// still refer to it.
        /// </summary>
        public static bool DeleteRadImageSubTypeProp(int _id)
        {
            bool _result = false;
            try
            {

                string _DeleteData = "DELETE FROM RadImageSubTypeProp WHERE pID = " + _id;
                return TransDB.Instance.ExecuteTrans(_DeleteData);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

       

        /// <summary>
        /// Returns true when at least one RadImagProp row has this id as propID. Returns false
        /// otherwise, and also on error.
        /// </summary>
        public static bool CheckRadImageSubTypePropExitsInDBTables(int _id)
        {
            bool _resault = false;
            DataTable table = null;

            try
            {

                string _sqlData = "SELECT * FROM RadImagProp WHERE propID=" + _id;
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
        #endregion
    }
}
