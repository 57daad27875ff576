/*
 * Maps the RadInsuranceDetails table, where each row (IncID, CID, VID, INumber, Approved,
 * ClaimNum) is an insurance record tied to a visit through VID. The validating setters latch the
 * first failure and ignore later values, but Approved and ClaimNum never fail. Some methods
 * execute SQL through TransDB.Instance. Others, ending in _query, only build SQL text that ends in
 * "; ", so several can be joined into one batch. Each method catches its exceptions, reports them
 * through BL.MyTools.ShowError and returns a fallback.
 */
using System;
using System.Data;
using DAL;
using BL;

namespace ClinicApp.Radiology.DBC
{
    public class RadInsuranceDetails
    {

        #region Properties

        private int incID;

        public int IncID
        {
            get { return incID; }
            // Assigns only while the object is valid. A negative id is stored but marks the object
            // invalid with its label.
            set
            {

                if (is_valid)
                {
                    incID = value;
                    if (incID.ToString().Trim() == string.Empty || incID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(244);
                        is_valid = false;
                    }
                }
            }
        }

        private int cID;

        public int CID
        {
            get { return cID; }
            // Applies the same rule to CID; each id setter reports its own label.
            set
            {

                if (is_valid)
                {
                    cID = value;
                    if (cID.ToString().Trim() == string.Empty || cID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(233);
                        is_valid = false;
                    }
                }
            }
        }


        private int vID;

        public int VID
        {
            get { return vID; }
            // Applies the same rule to the visit id.
            set
            {

                if (is_valid)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(15);
                        is_valid = false;
                    }
                }
            }
        }


        private string iNumber;

        public string INumber
        {
            get { return iNumber; }
            // A null or empty insurance number marks the object invalid after it is stored. A
            // value made only of spaces passes.
            set
            {

                if (is_valid)
                {
                    iNumber = value;
                    if (this.iNumber == null || string.IsNullOrEmpty(iNumber))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(245);
                        is_valid = false;
                    }
                }
            }
        }



        private bool approved;

        public bool Approved
        {
            get { return approved; }
            // Accepts any bool without a check, but the value is dropped if an earlier setter has
            // already failed.
            set
            {

                if (is_valid)
                {
                    approved = value;

                }
            }
        }

        private string claimNum;

        public string ClaimNum
        {
            get { return claimNum; }
            // Turns a null or empty claim number into "" and never marks the object invalid, so a
            // missing claim number is allowed.
            set
            {

                if (is_valid)
                {
                    claimNum = value;
                    if (this.claimNum == null || string.IsNullOrEmpty(claimNum))
                    {
                        claimNum = "";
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
        public RadInsuranceDetails()
        {
            this.is_valid = true;
        }

        #endregion

        #region Database

        /// <summary>
        /// Looks up this incID. An existing row records a label and clears is_valid. A caught
        /// exception also returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(IncID) FROM RadInsuranceDetails WHERE IncID = " + this.incID;
                object scalerVal = TransDB.Instance.SelectScaler(_sqlSelectData);
                if (scalerVal != null && Convert.ToInt32(scalerVal) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(240);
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
        /// Does the same lookup for a bare id without changing any state. It returns true on error.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string _sqlSelectData = "SELECT COUNT(IncID) FROM RadInsuranceDetails WHERE IncID = " + _id;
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
        /// Returns MAX(IncID)+1, for example 8 when the largest IncID is 7. An empty table gives 1,
        /// and an error gives -1.
        /// </summary>
        public static int GetNewRadInsuranceDetailsID()
        {
            int id = 0;
            try
            {
                string _sqlSelectData = "SELECT ISNULL(MAX(IncID),0)  FROM RadInsuranceDetails";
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
        /// Copies the row into the private fields without validation. Approved is read from the
        /// column's text with Convert.ToBoolean, which accepts "True" and "False" in any case. Any
        /// other text throws, and the object comes back with only the fields set before Approved.
        /// </summary>
        public static RadInsuranceDetails MatchRadInsuranceDetails(DataRow dr)
        {
            RadInsuranceDetails incDe = new RadInsuranceDetails();
            try
            {
                incDe.incID = Convert.ToInt32(dr["IncID"]);
                incDe.cID = Convert.ToInt32(dr["CID"]);
                incDe.vID = Convert.ToInt32(dr["VID"]);
                incDe.iNumber = dr["INumber"].ToString();
                incDe.approved = Convert.ToBoolean(dr["Approved"].ToString());
                incDe.claimNum = dr["ClaimNum"].ToString();
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return incDe;
        }

        /// <summary>
        /// Returns all rows ordered by IncID, or null on error.
        /// </summary>
        public static DataTable GetAllRadInsuranceDetailsAsDataTable()
        {
            DataTable table = null;

            try
            {
                string _SqlSelect = " SELECT * FROM  RadInsuranceDetails  ORDER BY IncID ASC ";
                table = TransDB.Instance.SelectDataTable(_SqlSelect);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return table;
        }

        /// <summary>
        /// Returns the first row for this IncID, or null.
        /// </summary>
        public static RadInsuranceDetails GetRadInsuranceDetailsById(int _id)
        {
            RadInsuranceDetails incDe = null;

            try
            {

                string _sqlSelectData = "SELECT * FROM RadInsuranceDetails WHERE IncID = " + _id;
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table.Rows.Count > 0)
                {
                    incDe = MatchRadInsuranceDetails(result_table.Rows[0]);
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return incDe;

        }


        /// <summary>
        /// Looks up by VID and maps only the first row. If a visit has several rows, which one
        /// comes first is left to the database, since there is no ORDER BY. Returns null when none
        /// match or on error.
        /// </summary>
        public static RadInsuranceDetails GetRadInsuranceDetailsByVisitId(int _id)
        {
            RadInsuranceDetails incDe = null;

            try
            {

                string _sqlSelectData = "SELECT * FROM RadInsuranceDetails WHERE VID = " + _id;
                DataTable result_table = TransDB.Instance.SelectDataTable(_sqlSelectData);
                if (result_table.Rows.Count > 0)
                {
                    incDe = MatchRadInsuranceDetails(result_table.Rows[0]);
                }



            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return incDe;

        }


        /// <summary>
        /// Inserts all six columns by position. Approved is written as bool.ToString() inside
        /// quotes, so it becomes 'True' or 'False'. Quotes in the strings are doubled and nulls
        /// become ''. Returns ExecuteTrans's result, or false when an exception is caught.
        /// </summary>
        public static bool AddRadInsuranceDetails(RadInsuranceDetails _inDe)
        {
            bool _resault = false;

            try
            {
                string _InsertData = "INSERT INTO RadInsuranceDetails VALUES ("
                                + _inDe.incID + ","
                                + _inDe.cID + ","
                                + _inDe.vID + ",'"
                                + (_inDe.iNumber ?? string.Empty).Replace("'", "''") + "','"
                                + _inDe.approved + "','"
                                + (_inDe.claimNum ?? string.Empty).Replace("'", "''")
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
        /// Builds the same insert as AddRadInsuranceDetails without running it. The text starts
        /// with a space and ends in "; " for batching. Returns a single space on failure.
        /// </summary>
        public static string AddRadInsuranceDetails_query(RadInsuranceDetails _inDe)
        {
            string _resault = " ";

            try
            {
              _resault = " INSERT INTO RadInsuranceDetails VALUES ("
                                + _inDe.incID + ","
                                + _inDe.cID + ","
                                + _inDe.vID + ",'"
                                + (_inDe.iNumber ?? string.Empty).Replace("'", "''") + "','"
                                + _inDe.approved + "','"
                                + (_inDe.claimNum ?? string.Empty).Replace("'", "''")
                                + "'); ";

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        /// <summary>
        /// Builds the statement in two steps: a SET for every column except IncID, then a WHERE on
        /// the object's own incID. For example, with approved false the SET contains Approved
        /// ='False'.
        /// </summary>
        public static bool UpdateRadInsuranceDetails(RadInsuranceDetails _inDe, int _id)
        {
            bool _result = false;

            try
            {



                string _UpdateData = "UPDATE RadInsuranceDetails SET "
                                             + "  CID =" + _inDe.cID + ", "
                 + "  VID =" + _inDe.vID + ", "
                 + "  INumber ='" + (_inDe.iNumber ?? string.Empty).Replace("'", "''") + "', "
                  + "  Approved ='" + _inDe.approved + "', "
                  + "  ClaimNum ='" + (_inDe.claimNum ?? string.Empty).Replace("'", "''") + "' ";
                
                _UpdateData = _UpdateData + "  WHERE IncID = " + _inDe.incID;



                return TransDB.Instance.ExecuteTrans(_UpdateData);


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Returns the text form of the update above, ending in " ; " so it can be appended to a
        /// batch. Returns a single space if building fails.
        /// </summary>
        public static string UpdateRadInsuranceDetails_query(RadInsuranceDetails _inDe)
        {
           string _resault = " ";

            try
            {



                _resault = "UPDATE RadInsuranceDetails SET "
                                             + "  CID =" + _inDe.cID + ", "
                 + "  VID =" + _inDe.vID + ", "
                 + "  INumber ='" + (_inDe.iNumber ?? string.Empty).Replace("'", "''") + "', "
                  + "  Approved ='" + _inDe.approved + "', "
                  + "  ClaimNum ='" + (_inDe.claimNum ?? string.Empty).Replace("'", "''") + "' "

                 + "  WHERE IncID = " + _inDe.incID + " ; ";


            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        /// <summary>
        /// Deletes one record by IncID and returns ExecuteTrans's result.
        /// </summary>
        public static bool DeleteRadInsuranceDetails(int _id)
        {
            bool _result = false;
            try
            {

                string _DeleteData = "DELETE FROM RadInsuranceDetails WHERE IncID = " + _id;
                return TransDB.Instance.ExecuteTrans(_DeleteData);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _result;
        }

        /// <summary>
        /// Builds, without running it, a delete of every record for the visit, so a visit with two
        /// records loses both. Returns the text, or a single space only if building throws.
        /// </summary>
        public static string DeleteRadInsuranceDetailsByVisitID_query(int _visitID)
        {
            string _resault = " ";           

            try
            {               

                _resault = " DELETE FROM RadInsuranceDetails WHERE vID = " + _visitID + " ; ";

                return _resault;

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return _resault;
        }

        public static bool CheckRadInsuranceDetailsInDBTables(int _id)
        {
            bool _resault = false;
            return _resault;
        }
        #endregion
        #endregion

    }
}
