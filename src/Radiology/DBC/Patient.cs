/*
 * Holds one patient record, checks values as they are set, and reads and writes the Patient table
 * through TransDB using SQL text built by string concatenation. Setters share two fields, is_valid
 * and validation_text: the first failed check stores a text label and turns is_valid off, and from
 * then on the guarded setters ignore new values. MatchPatients fills the fields straight from a
 * DataRow and does not run those checks. The static methods fall into three groups: lookups that
 * return a scalar, searches that return a DataTable, and writes that go through ExecuteTrans. Each
 * *_query method builds the same SQL without running it and ends it with "; ", so several
 * statements can be joined into one batch, as AddPatientsList does. Every database call catches
 * its exception, reports it through MyTools.ShowError, and returns a fallback value instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using BL;
using DAL;
using System.Data;

using System.Text.RegularExpressions;
namespace ClinicApp.DBC
{
    /// <summary>
    /// ClassName : Patient
    /// Inhert    : 
    /// Interface :
    /// Description: this Class to represent patient data
    /// </summary>
    public class Patient
    {
        #region Attributes
        /// <summary>
        /// Primary key in the Patient table. A new value normally comes from GetNewPatientID, which
        /// returns MAX(pID)+1.
        /// </summary>
        private int pID;
        private string fullName;
        private DateTime dRegister;
        private DateTime vFirst;
        /// <summary>
        /// Kept as a DateTime and written with MyTools.GetDateTime, the same way as the other two
        /// dates, not as a number of years.
        /// </summary>
        private DateTime age;
        private string sex;
        /// <summary>
        /// Integer code matched against FixedObjects.objValue when patients are listed. Listing
        /// only keeps rows where objType is 'family'.
        /// </summary>
        private int family;
        /// <summary>
        /// Integer key matched against City.cID in the listing queries. The result is shown under
        /// the column name 'state'.
        /// </summary>
        private int state;
        /// <summary>
        /// Integer key matched against Town.tID in the listing queries. The result is shown under
        /// the column name 'city'.
        /// </summary>
        private int city;
        private string address;
        private string phone;
        private string mobile;
        private string email;
        private string info;
        private string blood;
        private bool preSmoke;
        private bool isSomke;
        private string preStatus;
        private string preSurgery;
        private string sensitive;
        private string familyDis;
        private string oldDis;
        /// <summary>
        /// Stored in and read from the column named otherprops, not a column named after this
        /// field.
        /// </summary>
        private string extraPropsXML;
        private string tag;
        private string serialNum;

        /// <summary>
        /// Starts as true in the constructor and only ever changes to false, through a setter check
        /// or through the instance Is_Exist. Nothing in this class sets it back to true.
        /// </summary>
        private bool is_valid;
        /// <summary>
        /// Holds the label text of the first failed check only. Later checks do not run because
        /// every guarded setter first tests is_valid.
        /// </summary>
        private string validation_text;
        #endregion
        //--------------------------------------------------------------------------

        #region Constructors
        /// <summary>
        /// Constructor for create new Patient object
        /// </summary>
        public Patient()
        {
            // Without this line the default value of false would make every guarded setter ignore
            // its input from the start.
            is_valid = true;
        }

        #endregion
        //--------------------------------------------------------------------------
        #region Properties
        /// <summary>
        /// Get Set Porperty  for  pID
        /// pID Not must be empty
        /// </summary>
        public int ID
        {
            get { return pID; }
            set
            {
                // Every guarded setter follows this pattern. Once an earlier check has failed, the
                // value passed in is dropped and the field keeps its old value.
                if (is_valid)
                {
                    pID = value;
                    if (pID.ToString().Trim() == string.Empty)
                    {
                        // The message comes from TextLabelTools by number, so the text the user
                        // sees depends on that label table.
                        validation_text = new TextLabelTools().GetTextLabel(11);
                        is_valid = false;
                    }
                }
            }
        }//pID--------------------------------
        /// <summary>
        /// Get Set Porperty  for  fullName
        /// fullName : Not must be empty
        /// </summary>
        public string FullName
        {
            get { return fullName; }
            set
            {
                if (is_valid)
                {
                    fullName = value;
                    // An empty or all-whitespace name, such as "   ", fails with label 12 after
                    // the value has already been stored.
                    if (fullName.Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(12);
                        is_valid = false;
                    }
                }
            }
        }//fullName--------------------------------
        /// <summary>
        /// Get Set Porperty  for  dRegister
        /// dRegister must not be in the future
        /// </summary>
        public DateTime DRegister
        {
            get { return dRegister; }
            set
            {
                if (is_valid)
                {
                    dRegister = value;

                    // The check compares against the local clock at the moment of assignment.
                    // Midnight of the current day passes, and any moment after DateTime.Now fails.
                    DateTime today = DateTime.Now;
                    int isLess = dRegister.CompareTo(today);
                    // DateTime.CompareTo gives 1 when the stored date is later than now. For
                    // example, tomorrow's date gives 1 and fails with label 195, while today's or
                    // an earlier date passes.
                    if (isLess == 1)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(195);
                        is_valid = false;
                    }

                }
            }
        }//dRegister--------------------------------
        /// <summary>
        /// Get Set Porperty  for  vFirst
        /// vFirst Not must be empty
        /// </summary>
        public DateTime VFirst
        {
            get { return vFirst; }
            set
            {
                if (is_valid)
                {
                    vFirst = value;
                    if (vFirst.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(13);
                        is_valid = false;
                    }
                }
            }
        }//vFirst--------------------------------
        /// <summary>
        /// Get Set Porperty  for  age
        /// age :Not must be empty
        /// </summary>
        public DateTime Age
        {
            get { return age; }
            set
            {
                if (is_valid)
                {
                    age = value;
                    if (age.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(14);
                        is_valid = false;
                    }
                }
            }
        }//age --------------------------------
        /// <summary>
        /// Get Set Porperty  for  sex
        /// </summary>
        public string Sex
        {
            get { return sex; }
            set
            {
                if (is_valid)
                {
                    sex = value;
                    // Null becomes an empty string, so the insert and update queries write ''
                    // instead of relying on EscapeSql to turn null into "".
                    if (string.IsNullOrEmpty(sex))
                    {
                        sex = "";
                    }
                }
            }
        }//sex--------------------------------
        /// <summary>
        /// Get Set Porperty  for  family
        /// </summary>
        public int Family
        {
            get { return family; }
            set
            {
                if (is_valid)
                {
                    family = value;
                    // On failure the code falls back to -1 instead of reporting an error. State
                    // and City use the same -1 fallback.
                    if (family.ToString().Trim() == string.Empty)
                    {
                        family = -1;
                    }
                }
            }
        }//family--------------------------------
        /// <summary>
        /// Get Set Porperty  for  state
        /// </summary>
        public int State
        {
            get { return state; }
            set
            {
                if (is_valid)
                {
                    state = value;
                    if (state.ToString().Trim() == string.Empty)
                    {
                        state = -1;
                    }
                }
            }
        }//state--------------------------------
        /// <summary>
        /// Get Set Porperty  for  city
        /// </summary>
        public int City
        {
            get { return city; }
            set
            {
                if (is_valid)
                {
                    city = value;
                    if (city.ToString().Trim() == string.Empty)
                    {
                        city = -1;
                    }
                }
            }
        }//city--------------------------------
        /// <summary>
        /// Get Set Porperty  for  address
        /// </summary>
        public string Address
        {
            get { return address; }
            set
            {
                if (is_valid)
                {
                    address = value;
                    if (string.IsNullOrEmpty(address))
                    {
                        address = "";
                    }
                }
            }
        }//address--------------------------------
        /// <summary>
        /// Get Set Porperty  for  phone
        /// phone : at most 10 characters
        /// </summary>
        public string Phone
        {
            get { return phone; }
            set
            {
                if (is_valid)
                {
                    phone = value;
                    // An empty phone is allowed and is stored as "". The early return skips the
                    // length check.
                    if (string.IsNullOrEmpty(phone))
                    {
                        phone = "";
                        return;
                    }
                    // Only the length is checked, not which characters are used. "0123456789" (10
                    // characters) passes, and an 11-character value fails with label 199.
                    if (phone.Length > 10)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(199);
                        is_valid = false;
                    }
                }
            }
        }//phone--------------------------------
        /// <summary>
        /// Get Set Porperty  for  mobile
        /// mobile: at most 15 characters
        /// </summary>
        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (is_valid)
                {
                    mobile = value;

                    if (string.IsNullOrEmpty(mobile))
                    {
                        mobile = "";
                        return;
                    }
                    // The limit is 15 characters. A 16-character value stores the value but fails
                    // with label 200.
                    if (mobile.Length > 15)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(200);
                        is_valid = false;
                    }
                }
            }
        }//mobile--------------------------------
        /// <summary>
        /// Get Set Porperty  for  email
        /// email : must be a valid address when given
        /// </summary>
        public string Email
        {
            get { return email; }
            set
            {
                if (is_valid)
                {
                    email = value;
                    // An email is optional. Null or empty is stored as "" and returns before the
                    // pattern check.
                    if (string.IsNullOrEmpty(email))
                    {
                        email = "";
                        return;
                    }


                    // The pattern is anchored with ^ and $, so the whole value must match, not
                    // just part of it. A new Regex object is built on each assignment.
                    Regex _regex = new Regex("^(?(\")(\"[^\"]+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,6}))$");
                    Match _match = _regex.Match(email);
                    // A mismatch keeps the stored text in email but marks the object invalid with
                    // label 216.
                    if (!_match.Success)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(216);
                        is_valid = false;
                    }
                }
            }
        }//email--------------------------------
        /// <summary>
        /// Get Set Porperty  for  info
        /// </summary>
        public string Info
        {
            get { return info; }
            set
            {
                if (is_valid)
                {
                    info = value;
                    // Only null is replaced here. An empty string is kept as it is, which gives
                    // the same result as the fields that use IsNullOrEmpty.
                    if (info == null)
                    {
                        info = "";
                    }
                }
            }
        }//info--------------------------------
        /// <summary>
        /// Get Set Porperty  for  blood
        /// </summary>
        public string Blood
        {
            get { return blood; }
            set
            {
                if (is_valid)
                {
                    blood = value;
                    if (string.IsNullOrEmpty(blood))
                    {
                        blood = "";
                    }
                }
            }
        }//blood--------------------------------
        /// <summary>
        /// Get Set Porperty  for  preSmoke
        /// preSmoke 
        /// </summary>
        public bool PreSmoke
        {
            get { return preSmoke; }
            set
            {
                if (is_valid)
                {
                    preSmoke = value;
                    // These checks on a bool can only leave the value as it is. The value written
                    // to SQL is the text "True" or "False".
                    if (preSmoke.ToString().Trim() == string.Empty)
                    {
                        preSmoke = false;
                    }
                }
            }
        }//preSmoke--------------------------------
        /// <summary>
        /// Get Set Porperty  for  isSomke
        /// isSomke 
        /// </summary>
        public bool IsSomke
        {
            get { return isSomke; }
            set
            {
                if (is_valid)
                {
                    isSomke = value;
                    if (isSomke.ToString().Trim() == string.Empty)
                    {
                        isSomke = false;
                    }
                }
            }
        }//isSomke--------------------------------
        /// <summary>
        /// Get Set Porperty  for  preStatus
        /// </summary>
        public string Prestatus
        {
            get { return preStatus; }
            set
            {
                if (is_valid)
                {
                    preStatus = value;
                    if (preStatus == null)
                    {
                        preStatus = "";
                    }
                }
            }
        }//prestatus--------------------------------
        /// <summary>
        /// Get Set Porperty  for  preSurgery
        /// </summary>
        public string PreSurgery
        {
            get { return preSurgery; }
            set
            {
                if (is_valid)
                {
                    preSurgery = value;
                    if (preSurgery == null)
                    {
                        preSurgery = "";
                    }
                }
            }
        }//presurgery--------------------------------
        /// <summary>
        /// Get Set Porperty  for  sensitive
        /// </summary>
        public string Sensitive
        {
            get { return sensitive; }
            set
            {
                if (is_valid)
                {
                    sensitive = value;
                    if (sensitive == null)
                    {
                        sensitive = "";
                    }
                }
            }
        }//sensitive--------------------------------
        /// <summary>
        /// Get Set Porperty  for  familyDis
        /// </summary>
        public string FamilyDis
        {
            get { return familyDis; }
            set
            {
                if (is_valid)
                {
                    familyDis = value;
                    if (familyDis == null)
                    {
                        familyDis = "";
                    }
                }
            }
        }//familyDis--------------------------------
        /// <summary>
        /// Get Set Porperty  for  oldDis
        /// </summary>
        public string OldDis
        {
            get { return oldDis; }
            set
            {
                if (is_valid)
                {
                    oldDis = value;
                    if (oldDis == null)
                    {
                        oldDis = "";
                    }
                }
            }
        }//oldDis--------------------------------
        /// <summary>
        /// Get Set Porperty  for  tag
        /// </summary>
        public string Tag
        {
            get { return tag; }
            set
            {
                if (is_valid)
                {
                    tag = value;
                    if (tag == null)
                    {
                        tag = "";
                    }
                }
            }
        }//tag--------------------------------
        /// <summary>
        /// Get Set Porperty  for  serialNum
        /// </summary>
        public string SerialNum
        {
            get { return serialNum; }
            set
            {
                if (is_valid)
                {
                    serialNum = value;
                    if (string.IsNullOrEmpty(serialNum))
                    {
                        serialNum = "";
                    }
                }
            }
        }//serialNum--------------------------------
        /// <summary>
        /// Get Set Porperty  for  extraPropsXML
        /// </summary>
        public string ExtraPropsXML
        {
            get { return extraPropsXML; }
            // This setter has no is_valid guard, so it still takes a value after another check has
            // failed.
            set { extraPropsXML = value; }
        }

        //--------------------------------------------
        /// <summary>
        /// Get Porperty  for  is_valid
        /// is_valid : bool return value 
        /// </summary>
        public bool Is_Valid
        {
            // Callers are expected to read this property after setting the fields and before
            // saving, because the setters do not throw.
            get { return is_valid; }
        }//is_valid--------------------------------
        /// <summary>
        /// Get Porperty  for  validation_text
        /// validation_text : string representation of relative validation error for each property.
        /// </summary>
        public string Validation_Text
        {
            // Null until a check fails, because the constructor does not set it.
            get { return validation_text; }
        }//validation_text--------------------------------
        #endregion
        //--------------------------------------------------------------------------
        #region Custom Functions
        /// <summary>
        /// Doubles single quotes so a value can be placed inside a SQL string literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value becomes an empty string, so the text fields go into the quoted SQL as
            // '' instead of the word null.
            if (value == null)
            {
                return "";
            }
            // Each single quote is doubled so the value stays inside its SQL string literal. For
            // example, O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Check if this patient id exists in Database
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                // pID is an int, so it is placed in the query without quotes.
                string query = "SELECT COUNT(pID) FROM Patient WHERE pID = " + pID;
                object result = TransDB.Instance.SelectScaler(query);

                // When a row exists, this method also marks the object invalid with label 23, so
                // later guarded setters on this object are ignored.
                if (result != null && System.Convert.ToInt32(result) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(23);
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
            // This point is reached only after an exception. The method then returns true, as if
            // the id existed, and is_valid is left as it was.
            return true;

        }
        /// <summary>
        ///  Check if the given patient id exists in Database
        /// </summary>
        /// <param name="_id">patient id</param>
        /// <returns></returns>
        public static bool Is_Exist(int _id)
        {
            try
            {
                // This is the same count query as the instance method, but it leaves no state
                // behind on any object.
                string query = "SELECT COUNT(pID) FROM Patient WHERE pID = " + _id;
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
            // After an error this also returns true, so callers treat a failed lookup as an
            // existing id.
            return true;
        }

        /// <summary>
        /// This method check if the patient  name exist in our DB.
        /// </summary>
        /// <param name="_fullName">Full name of patient</param>
        /// <returns>true if a patient with the given full name exists</returns>
        public static bool PatientIsExist(string _fullName)
        {
            try
            {

                // The name must match exactly, apart from how the database compares text. LIKE
                // matching is used only by the filter methods.
                string query = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                object result = TransDB.Instance.SelectScaler(query);

                // The scalar is a pID, not a count, so a match is only reported when that id is
                // greater than 0.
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
            // After an error the result is true, the same choice as in the Is_Exist methods.
            return true;

        }

        /// <summary>
        /// This method check if the patient  name exist in our DB also if the name are repeated and have 
        /// more tha one id
        /// return first id.
        /// </summary>
        /// <param name="_fullName">Full name of patient</param>
        /// <returns>first id of patient in our DB with the given full name</returns>
        public static int GetPatientIDByName(string _fullName)
        {
            try
            {
                // When several patients share the name, the scalar helper decides which pID comes
                // back. The query has no ORDER BY to fix that choice.
                string query = "SELECT pID FROM Patient WHERE fullName = '" + EscapeSql(_fullName) + "'";
                object result = TransDB.Instance.SelectScaler(query);

                // A missing name, a pID of 0 or below, and a failed query all give -1. Callers can
                // only tell that no usable id was found.
                if (result != null && System.Convert.ToInt32(result) > 0)
                {
                    return System.Convert.ToInt32(result);
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return -1;

        }
        /// <summary>
        /// Get patientName by his id
        /// return  patient name or  empty string if not exist
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static string GetPatientNameByID(int _id)
        {
            try
            {
                string query = "SELECT fullName FROM Patient WHERE  pID= " + _id;
                object result = TransDB.Instance.SelectScaler(query);
                // Null means no row was found. A database NULL in fullName would still reach
                // ToString.
                if (result != null)
                {
                    return result.ToString();
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";

        }
        // get new patient id for add new PAtient
        public static int GetNewPatientID()
        {
            int newID = 0;
            try
            {

                // ISNULL turns an empty table into 0, so the first patient gets id 1. If the
                // highest pID is 41, the next id is 42.
                string query = "SELECT ISNULL(MAX(pID),0)  FROM Patient";

                newID = System.Convert.ToInt32(TransDB.Instance.SelectScaler(query));
                // The id is only calculated here and is not reserved. The INSERT that uses it
                // happens later, in AddPatient or AddPatient_query.
                newID++;
                return newID;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // -1 tells the caller that the lookup failed. It is distinct from every id this method
            // can produce, which start at 1.
            return -1;
        }

        /// <summary>
        /// Fills the fields directly and skips every setter check, so the returned object is always
        /// valid. The column named otherprops goes into extraPropsXML.
        /// </summary>
        public static Patient MatchPatients(DataRow dr)
        {
            Patient pat = new Patient();
            try
            {

                // Convert.ToInt32 and Convert.ToDateTime throw on a database NULL. The catch then
                // returns a patient whose later fields are still at their defaults.
                pat.pID = System.Convert.ToInt32(dr["pID"]);
                pat.fullName = dr["fullName"].ToString();
                pat.dRegister = System.Convert.ToDateTime(dr["dRegister"]);
                pat.vFirst = System.Convert.ToDateTime(dr["vFirst"]);
                pat.age = System.Convert.ToDateTime(dr["age"]);
                pat.sex = dr["sex"].ToString();
                pat.family = System.Convert.ToInt32(dr["family"]);
                pat.state = System.Convert.ToInt32(dr["state"]);
                pat.city = System.Convert.ToInt32(dr["city"]);
                pat.address = dr["address"].ToString();
                pat.phone = dr["phone"].ToString();
                pat.mobile = dr["mobile"].ToString();
                pat.email = dr["email"].ToString();
                pat.info = dr["info"].ToString();
                pat.blood = dr["blood"].ToString();
                // Convert.ToBoolean accepts a bit column as well as the strings "True" and
                // "False", which is the form the writes in this class use.
                pat.preSmoke = System.Convert.ToBoolean(dr["preSmoke"]);
                pat.isSomke = System.Convert.ToBoolean(dr["isSomke"]);
                pat.preStatus = dr["preStatus"].ToString();
                pat.preSurgery = dr["preSurgery"].ToString();
                pat.sensitive = dr["sensitive"].ToString();
                pat.familyDis = dr["familyDis"].ToString();
                pat.oldDis = dr["oldDis"].ToString();
                pat.extraPropsXML = dr["otherprops"].ToString();
                pat.tag = dr["tag"].ToString();
                pat.serialNum = dr["serialNum"].ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            // A patient is returned even after a conversion error, so callers cannot tell from the
            // return value alone that the row was only partly read.
            return pat;
        }
        //-------

        /// <summary>
        /// Select All Patient and return result as DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllPatientsAsDataTable(int topRecords)
        {
            DataTable dt = null;
            try
            {
                string query = "";

                // The two branches differ only in the family label column. Arabic uses F.objName,
                // and any other culture uses F.objNameEn.
                string _culture = System_Varibles._CULTURE;
                if (_culture == "ar")
                {
                    // topRecords is placed directly into TOP, so a value of 50 produces "SELECT
                    // TOP 50". The columns are given display aliases for the grid.
                    query = " SELECT TOP "+topRecords+"  pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag ,P.serialNum " +
                            " FROM Patient P " +
                        " LEFT JOIN FixedObjects F ON  P.family=F.objValue "+
                        " LEFT JOIN City F2 ON P.state=F2.cID "+
                        " LEFT JOIN Town F3 ON P.city=F3.tID " ;
                }
                else
                {
                    query = " SELECT TOP "+topRecords+"  pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag ,P.serialNum " +
                            " FROM Patient P " +
                        " LEFT JOIN FixedObjects F ON  P.family=F.objValue "+
                        " LEFT JOIN City F2 ON P.state=F2.cID "+
                        " LEFT JOIN Town F3 ON P.city=F3.tID " ;
                }
                     // The filter on F.objType runs after the LEFT JOINs. Because of the ORDER BY,
                     // the newest first visits come first, and together with TOP only the latest
                     // topRecords are kept.
                     query += " where F.objType='family'  ORDER BY vFirst DESC ";
                dt = TransDB.Instance.SelectDataTable(query);

                
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Null after a failed query, so callers must check for null before using the table.
            return dt;
        }
        /// <summary>
        /// Select all patient Name and Id only as a data table
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllPatientsNameAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string query = "SELECT pID,fullName  FROM Patient";

                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// SelectIDs and match in search connection 
        /// </summary>
        /// <returns>IDs List</returns>
        public static DataTable selectIDs()
        {
            DataTable dt = null;
            try
            {
                // The single column is renamed to ID so the table can be matched by that name
                // elsewhere.
                string query = "SELECT pID as 'ID' FROM Patient";

                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Filter Patients by name.
        /// </summary>
        /// <param name="name"> Name that want to search for..</param>
        /// <returns>The patients that have this name</returns>
        public static DataTable FilterPatientsByName(string name)
        {
            DataTable dt = null;
            try
            {
                // The value is wrapped in % on both sides, so "ali" matches any name that contains
                // those letters anywhere.
                string query = "SELECT pID,fullName  FROM Patient WHERE fullName LIKE '%" + EscapeSql(name) + "%' ";

                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Filter Patients by name, first visit date and id.
        /// </summary>
        /// <param name="name"> Name that want to search for..</param>
        /// <returns>The patients that have this name</returns>
        public static DataTable GetFilteredPatients(string name,string date,string id)
        {
            DataTable dt = null;
            try
            {
                string query = "";

                string _culture = System_Varibles._CULTURE;
                if (_culture == "ar")
                {
                    query = " SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objName as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum" +
                            " FROM Patient P " +
                        " LEFT JOIN FixedObjects F ON  P.family=F.objValue " +
                        " LEFT JOIN City F2 ON P.state=F2.cID " +
                        " LEFT JOIN Town F3 ON P.city=F3.tID ";
                }
                else
                {
                    query = " SELECT   pID,fullName,dRegister,vFirst,sex,age,F.objNameEn as 'family', F2.cName as 'state',F3.tName as 'city',  address,phone,mobile,email,info,blood, preSmoke,isSomke,preStatus,preSurgery,sensitive,familyDis,oldDis, P.tag , P.serialNum" +
                            " FROM Patient P " +
                        " LEFT JOIN FixedObjects F ON  P.family=F.objValue " +
                        " LEFT JOIN City F2 ON P.state=F2.cID " +
                        " LEFT JOIN Town F3 ON P.city=F3.tID " ;
                }
                
                // The name is split on single spaces. For example, "Ali Hasan" gives 2 words and
                // adds two LIKE conditions joined by AND. A doubled space adds an empty word,
                // which becomes LIKE '%%' and matches every name.
                int wordsCount = name.Trim().Split(' ').Length;
                if (wordsCount > 1)
                {
                    // The bracket opened here is closed before the objType condition, so the date
                    // and id filters stay inside the same group as the name terms.
                    query += " WHERE ( ";
                    int i = 0;
                    foreach (var item in name.Trim().Split(' '))
                    {
                        query += " fullName LIKE '%" + EscapeSql(item) + "%' ";
                        i++;
                        // i counts the words already added. AND goes between terms but not after
                        // the last one, so with 3 words exactly 2 ANDs are added.
                        if (i < wordsCount)
                            query += " AND ";

                    }

                }
                else
                {
                    // With a single word the whole name, untrimmed, goes into the LIKE pattern. An
                    // empty name becomes '%%' and puts no limit on the name.
                    query += " WHERE ( fullName LIKE '%" + EscapeSql(name) + "%'  ";

                }

                // An empty string skips the date filter. Any other text is compared to vFirst
                // exactly as it was written, so the database has to be able to read it as a date.
                if (date != "")
                {
                    query += " AND vFirst = '" + EscapeSql(date) + "' ";

                }


                // The id is compared as quoted text, so the database converts it to match the
                // numeric pID column.
                if (id != "")
                {
                    query += " AND pID ='" + EscapeSql(id) + "' ";

                }

                // This closes the bracket opened in the name branch. The family filter is applied
                // to every result.
                query += " ) AND F.objType='family' ";

                query += " ORDER BY vFirst DESC";
                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }


        /// <summary>
        /// Select Patient by pID
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static Patient GetPatientById(int _id)
        {
            Patient patient = null;
            try
            {
                // SELECT * supplies every column name that MatchPatients reads, including
                // otherprops.
                string query = "SELECT * FROM Patient WHERE pID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(query);
                // Null is returned when no row matches and when the query throws, so both cases
                // look the same to the caller.
                if (dt.Rows.Count > 0)
                {
                    patient = MatchPatients(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return patient;
        }
        /// <summary>
        /// Insert new  Patient
        /// </summary>
        /// <param name="_pat"></param>
        /// <returns></returns>
        public static bool AddPatient(Patient _pat)
        {
            bool result = false;
            try
            {
                // This VALUES list has no column names, so the 25 values must follow the table's
                // column order. That order runs from pID through the dates, codes, contact and
                // medical fields to otherprops, tag and serialNum.
                string query = "INSERT INTO Patient VALUES (" + _pat.pID + ",'" + EscapeSql(_pat.fullName) + "','"
                + MyTools.GetDateTime(_pat.dRegister.ToString()) + "','"
                + MyTools.GetDateTime(_pat.vFirst.ToString()) + "','"
                + MyTools.GetDateTime(_pat.age.ToString()) + "','"
                + EscapeSql(_pat.sex) + "'," + _pat.family + ","
                + _pat.state + "," + _pat.city + ",'"
                + EscapeSql(_pat.address) + "','"
                + EscapeSql(_pat.phone) + "','"
                + EscapeSql(_pat.mobile) + "','"
                + EscapeSql(_pat.email) + "','"
                + EscapeSql(_pat.info) + "','"
                + EscapeSql(_pat.blood) + "','"
                + _pat.preSmoke + "','"
                + _pat.isSomke + "','"
                + EscapeSql(_pat.preStatus) + "','"
                + EscapeSql(_pat.preSurgery) + "','"
                + EscapeSql(_pat.sensitive) + "','"
                + EscapeSql(_pat.familyDis) + "','"
                + EscapeSql(_pat.oldDis) + "','"
                + EscapeSql(_pat.extraPropsXML) + "','"
                + EscapeSql(_pat.tag) + "','"
                + EscapeSql(_pat.serialNum) + "')";
                // The boolean from ExecuteTrans is returned as it is. false is returned only after
                // an exception.
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        /// <summary>
        /// Update Patient
        /// </summary>
        /// <param name="_pat"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool UpdatePatient(Patient _pat, int _id)
        {
            bool result = false;
            try
            {
                // Two statements go in one ExecuteTrans call. The first rewrites every column
                // except pID, and the second copies the new name into each Appointment row for
                // this patient.
                string query = "UPDATE Patient SET " +
                " fullName = '" + EscapeSql(_pat.fullName) + "'," +
                " vFirst = '" + MyTools.GetDateTime(_pat.vFirst.ToString()) + "'," +
                " dRegister='" + MyTools.GetDateTime(_pat.dRegister.ToString()) + "'," +
                " age = '" + MyTools.GetDateTime(_pat.age.ToString()) + "'," +
                " sex='" + EscapeSql(_pat.sex) + "'," +
                " family = " + _pat.family + "," +
                " state=" + _pat.state + "," +
                " city=" + _pat.city + "," +
                " address = '" + EscapeSql(_pat.address) + "'," +
                " phone = '" + EscapeSql(_pat.phone) + "'," +
                " mobile = '" + EscapeSql(_pat.mobile) + "'," +
                " email='" + EscapeSql(_pat.email) + "'," +
                " Info = '" + EscapeSql(_pat.Info) + "'," +
                " blood='" + EscapeSql(_pat.blood) + "'," +
                " preSmoke='" + _pat.preSmoke + "'," +
                " isSomke='" + _pat.isSomke + "'," +
                " preStatus= '" + EscapeSql(_pat.preStatus) + "'," +
                " preSurgery='" + EscapeSql(_pat.preSurgery) + "'," +
                " sensitive= '" + EscapeSql(_pat.sensitive) + "'," +
                " familyDis = '" + EscapeSql(_pat.familyDis) + "'," +
                " oldDis='" + EscapeSql(_pat.oldDis) + "'," +
                " otherprops='" + EscapeSql(_pat.extraPropsXML) + "'," +
                " tag = '" + EscapeSql(_pat.tag) + "', " +
                " serialNum ='" + EscapeSql(_pat.serialNum) + "' " +
                " WHERE pID = " + _id + " ; " +
                " UPDATE Appointment SET pName = '" + EscapeSql(_pat.fullName) + "' " +
                " WHERE pID=" + _id + " ; ";


                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        /// <summary>
        /// Build the update query of a Patient
        /// </summary>
        /// <param name="_pat"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static string UpdatePatient1(Patient _pat, int _id)
        {
            // Builds the same Patient update as UpdatePatient but without the Appointment
            // statement and without a closing semicolon. A caller joining it to other statements
            // has to add a separator.
            string query = "UPDATE Patient SET " +
                " fullName = '" + EscapeSql(_pat.fullName) + "'," +
                " vFirst = '" + MyTools.GetDateTime(_pat.vFirst.ToString()) + "'," +
                " dRegister='" + MyTools.GetDateTime(_pat.dRegister.ToString()) + "'," +
                " age = '" + MyTools.GetDateTime(_pat.age.ToString()) + "'," +
                " sex='" + EscapeSql(_pat.sex) + "'," +
                " family = " + _pat.family + "," +
                " state=" + _pat.state + "," +
                " city=" + _pat.city + "," +
                " address = '" + EscapeSql(_pat.address) + "'," +
                " phone = '" + EscapeSql(_pat.phone) + "'," +
                " mobile = '" + EscapeSql(_pat.mobile) + "'," +
                " email='" + EscapeSql(_pat.email) + "'," +
                " Info = '" + EscapeSql(_pat.Info) + "'," +
                " blood='" + EscapeSql(_pat.blood) + "'," +
                " preSmoke='" + _pat.preSmoke + "'," +
                " isSomke='" + _pat.isSomke + "'," +
                " preStatus= '" + EscapeSql(_pat.preStatus) + "'," +
                " preSurgery='" + EscapeSql(_pat.preSurgery) + "'," +
                " sensitive= '" + EscapeSql(_pat.sensitive) + "'," +
                " familyDis = '" + EscapeSql(_pat.familyDis) + "'," +
                " oldDis='" + EscapeSql(_pat.oldDis) + "'," +
                " otherprops='" + EscapeSql(_pat.extraPropsXML) + "'," +
                " tag = '" + EscapeSql(_pat.tag) + "', " +
                " serialNum ='" + EscapeSql(_pat.serialNum) + "' " +
                " WHERE pID = " + _id + "";


                return query;
               
        }

        /// <summary>
        /// Delete Patient
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool DeletePatient(int _id)
        {
            bool result = false;
            try
            {
                // Only the Patient row is deleted here. Rows in other tables that refer to this
                // pID are not touched by this statement.
                string query = "DELETE FROM Patient WHERE pID = " + _id;

                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }


        /// <summary>
        /// Update Patient Mediacal Info by doctor
        /// </summary>
        /// <param name="_pat"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool UpdatePatientInfo_Doctor(Patient _pat, int _id)
        {
            bool result = false;
            try
            {
                // Only the medical fields, otherprops and tag are written. The name, dates, codes,
                // contact fields and serialNum stay as they are in the table.
                string query =
                    "UPDATE Patient SET " +
                    " blood='" + EscapeSql(_pat.blood) + "'," +
                    " preSmoke='" + _pat.preSmoke + "'," +
                    " isSomke='" + _pat.isSomke + "'," +
                    " preStatus= '" + EscapeSql(_pat.preStatus) + "'," +
                    " preSurgery='" + EscapeSql(_pat.preSurgery) + "'," +
                    " sensitive= '" + EscapeSql(_pat.sensitive) + "'," +
                    " familyDis = '" + EscapeSql(_pat.familyDis) + "'," +
                    " oldDis='" + EscapeSql(_pat.oldDis) + "'," +
                    " otherprops='" + EscapeSql(_pat.extraPropsXML) + "'," +
                    " tag = '" + EscapeSql(_pat.tag) + "' " +
                    " WHERE pID = " + _id;


                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        /// <summary>
        /// Build the query that updates Patient Mediacal Info by doctor
        /// </summary>
        /// <param name="_pat"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static string UpdatePatientInfo_Doctor_query(Patient _pat, int _id)
        {
            try
            {
                // This is the same statement as UpdatePatientInfo_Doctor, ending in "; " so it can
                // be joined to other statements in one batch.
                string query =
                    "UPDATE Patient SET " +
                    " blood='" + EscapeSql(_pat.blood) + "'," +
                    " preSmoke='" + _pat.preSmoke + "'," +
                    " isSomke='" + _pat.isSomke + "'," +
                    " preStatus= '" + EscapeSql(_pat.preStatus) + "'," +
                    " preSurgery='" + EscapeSql(_pat.preSurgery) + "'," +
                    " sensitive= '" + EscapeSql(_pat.sensitive) + "'," +
                    " familyDis = '" + EscapeSql(_pat.familyDis) + "'," +
                    " oldDis='" + EscapeSql(_pat.oldDis) + "'," +
                    " otherprops='" + EscapeSql(_pat.extraPropsXML) + "'," +
                    " tag = '" + EscapeSql(_pat.tag) + "' " +
                    " WHERE pID = " + _id + " ; " ;

                return query;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            // An empty string after an exception adds nothing to a joined batch.
            return "";

        }

        /// <summary>
        /// This is the same VALUES list as AddPatient, with a leading space and a closing "; " so
        /// several inserts can be joined back to back.
        /// </summary>
        public static string AddPatient_query(Patient _pat)
        {
            // Starts as a single space, so even after an error the joined text still has a
            // separator.
            string result = " ";
            try
            {
                result = " INSERT INTO Patient VALUES (" + _pat.pID + ",'" + EscapeSql(_pat.fullName) + "','"
                + MyTools.GetDateTime(_pat.dRegister.ToString()) + "','"
                + MyTools.GetDateTime(_pat.vFirst.ToString()) + "','"
                + MyTools.GetDateTime(_pat.age.ToString()) + "','"
                + EscapeSql(_pat.sex) + "'," + _pat.family + ","
                + _pat.state + "," + _pat.city + ",'"
                + EscapeSql(_pat.address) + "','"
                + EscapeSql(_pat.phone) + "','"
                + EscapeSql(_pat.mobile) + "','"
                + EscapeSql(_pat.email) + "','"
                + EscapeSql(_pat.info) + "','"
                + EscapeSql(_pat.blood) + "','"
                + _pat.preSmoke + "','"
                + _pat.isSomke + "','"
                + EscapeSql(_pat.preStatus) + "','"
                + EscapeSql(_pat.preSurgery) + "','"
                + EscapeSql(_pat.sensitive) + "','"
                + EscapeSql(_pat.familyDis) + "','"
                + EscapeSql(_pat.oldDis) + "','"
                + EscapeSql(_pat.extraPropsXML) + "','"
                + EscapeSql(_pat.tag) + "','"
                + EscapeSql(_pat.serialNum) + "'); ";
                return result;

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        public static bool AddPatientsList(List<Patient> patientsList)
        {
            bool result = false;
            try
            {
                string query = " ";
                // Each patient adds one INSERT, so three patients give a batch of three statements
                // sent in one ExecuteTrans call. Each pID has to be set beforehand, because none
                // is assigned here.
                foreach (Patient pat in patientsList)
                {
                    query += AddPatient_query(pat);
                }


                // With an empty list the query is only " ", and ExecuteTrans decides what happens
                // with it.
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);

            }
            return result;

        }

        public static int GetPatientCount()
        {
            try
            {
                string query = "SELECT COUNT(pID) FROM Patient ";
                object result = TransDB.Instance.SelectScaler(query);

                // Both an empty table and a failed query give 0.
                if (result != null && System.Convert.ToInt32(result) > 0)
                {
                    return System.Convert.ToInt32(result);
                }

            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return 0;

        }
        #endregion
    }
}
