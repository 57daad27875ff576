/*
 * Holds one payment record of a radiology visit and moves it between the RadVisitPayment table and
 * this object, using SQL text run through DAL.TransDB.Instance. The PID, VID and Amount setters
 * clear is_valid on a negative value. Discount is clamped to 0 instead, and empty Info becomes "".
 * Once is_valid is false, every gated setter drops its value. Next to the methods that run
 * statements, AddRadVisitPayment_query and UpdateRadVisitPayment_query only return statement text
 * for other code to join into a larger batch. Failures are passed to BL.MyTools.ShowError and
 * mapped to default results.
 */
using System;
using System.Data;
using System.Globalization;

namespace ClinicApp.Radiology.DBC
{
    public class RadVisitPayment
    {
        #region Private Fields

        /// <summary>
        /// Payment key; RadVisitPaymentDetails rows refer to it through their own PID column.
        /// </summary>
        private int pID;
        /// <summary>
        /// Visit key; GetRadVisitPaymentByVisitID selects on it.
        /// </summary>
        private int vID;
        /// <summary>
        /// Written as the quoted text 'True' or 'False' and read back with Convert.ToBoolean.
        /// </summary>
        private bool iNS;
        /// <summary>
        /// Kept as float and written in the invariant culture, e.g. 12.5 and never 12,5, so a comma
        /// cannot split the value into two SQL values.
        /// </summary>
        private float amount;
        private float discount;
        private string info;

        /// <summary>
        /// Starts true in the constructor and is only ever set false after that.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        #endregion Private Fields

        #region Public Properities
        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    pID = value;
                    // An int's text is never empty, so only a negative value fails; 0 passes.
                    if (pID.ToString().Trim() == string.Empty || pID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(247); // ====== رقم الخاصية مطلوب
                        is_valid = false;
                    }
                }
            }
        }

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
                        validation_text = new BL.TextLabelTools().GetTextLabel(15); //============ رقم الزيارة مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        public bool INS
        {
            get { return iNS; }
            set
            {
                // Gated but unchecked: any bool is stored while the object is valid.
                if (is_valid)
                {
                    iNS = value;
                }
            }
        }

        public float Amount
        {
            get { return amount; }
            set
            {
                if (is_valid)
                {
                    amount = value;
                    // Float text is never empty, so only a negative amount fails.
                    if (string.IsNullOrEmpty(amount.ToString()) || amount<0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(250);
                        is_valid = false;
                    }
                }
            }
        }

        public float Discount
        {
            get { return discount; }
            set
            {
                if (is_valid)
                {
                    discount = value;
                    // A negative discount is stored as 0 instead of invalidating the object; -5
                    // becomes 0.
                    if (string.IsNullOrEmpty(discount.ToString()) || discount < 0)
                    {
                       discount=0;
                    }
                }
            }
        }

        public string Info
        {
            get { return info; }
            set
            {
                if (is_valid)
                {
                    info = value;
                    // Null is stored as "", so Info set through this setter on a valid object is
                    // never null.
                    if (string.IsNullOrEmpty(info))
                    {
                       info="";
                    }
                }
            }
        }

        public bool Is_valid
        {
            get { return is_valid; }
        }

        public string Validation_text
        {
            get { return validation_text; }
        }

        #endregion Public Properities

        #region Constructors

        public RadVisitPayment()
        {
            // Must start true, or every gated setter would discard its value.
            is_valid = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// التحقق من وجود كود جديد
        /// </summary>
        /// <returns></returns>
        public bool Is_Exist()
        {
            try
            {
                // Checks the current pID field; on a match it also clears is_valid and replaces
                // the message.
                string _query = "SELECT COUNT(PID) FROM RadVisitPayment WHERE PID = " + pID;
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(190);//================هذا الكود موجود بالفعل
                    is_valid = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Reached only after an exception; reports the key as existing.
            return true;
        }

        /// <summary>
        /// التحقق من وجود كود معين
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string _query = "SELECT COUNT(PID) FROM RadVisitPayment WHERE PID = " + _id;
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Errors also answer true, treating the key as taken.
            return true;
        }

        /// <summary>
        /// ...كود جديد
        /// </summary>        
        ///<returns></returns>
        public static int GetNewRadVisitPaymentID()
        {
            int _pID = 0;
            try
            {
                // ISNULL turns an empty table into 0, so the first key is 1. With a highest PID of
                // 7 the result is 8.
                string _query = "SELECT ISNULL(MAX(PID),0)  FROM RadVisitPayment";
                _pID = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(_query)); _pID++;
                return _pID;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // -1 signals a failed query or conversion.
            return -1;
        }

        /// <summary>
        /// انشاء سجل جديد من الجدول
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static RadVisitPayment MatchRadVisitPayment(DataRow dr)
        {
            // Fields are set directly, so stored values bypass the setters' checks and the
            // discount clamp.
            RadVisitPayment _item = new RadVisitPayment();
            try
            {
                _item.pID = Convert.ToInt32(dr["PID"]);
                _item.vID = Convert.ToInt32(dr["VID"]);
                // Convert.ToBoolean accepts a bit value or the text 'True' or 'False'.
                _item.iNS = Convert.ToBoolean(dr["INS"]);
                // Parsed from text in the current culture, while writes use the invariant culture.
                _item.amount = float.Parse(dr["Amount"].ToString());
                _item.discount =  float.Parse( dr["Discount"].ToString());
                _item.info = dr["Info"].ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitPaymentAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string _query = @" SELECT * FROM  RadVisitPayment  ORDER BY PID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitPaymentAsDataTable(string[] _params)
        {
            DataTable dt = null;
            return dt;
        }

        /// <summary>
        /// جلب
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static RadVisitPayment GetRadVisitPaymentById(int _id)
        {
            RadVisitPayment _item = null;
            try
            {
                // Looks up by payment key; null when no row matches or on error.
                string _query = "SELECT * FROM RadVisitPayment WHERE PID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisitPayment(dt.Rows[0]);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// جلب دفع الزيارة الخاص بزيارة معينة
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static RadVisitPayment GetRadVisitPaymentByVisitID(int _id)
        {
            RadVisitPayment _item = null;
            try
            {
                // Only the first payment row found for the visit is mapped; null if there is none.
                string _query = "SELECT * FROM RadVisitPayment WHERE VID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisitPayment(dt.Rows[0]);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// اضافة
        /// </summary>
        /// <param name="_pay"></param>
        /// <returns></returns>
        public static bool AddRadVisitPayment(RadVisitPayment _pay)
        {
            bool _result = false;
            try
            {
                // iNS is written as the text 'True' or 'False'. Floats are written in the invariant
                // culture, so a comma decimal separator can't split a value into two columns.
                string _query = @"INSERT INTO RadVisitPayment VALUES (" + _pay.pID + "," + _pay.vID + ",'" + _pay.iNS + "'," + _pay.amount.ToString(CultureInfo.InvariantCulture) + "," + _pay.discount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeText(_pay.info) + "')";
                // Returns ExecuteTrans's result; the false default only follows an exception.
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// اضافة
        /// </summary>
        /// <param name="_pay"></param>
        /// <returns></returns>
        public static string AddRadVisitPayment_query(RadVisitPayment _pay)
        {
            string _query = " ";
            try
            {
                // The leading space and trailing semicolon let the text be appended to other
                // statements in one batch.
                _query = @" INSERT INTO RadVisitPayment VALUES (" + _pay.pID + "," + _pay.vID + ",'" + _pay.iNS + "'," + _pay.amount.ToString(CultureInfo.InvariantCulture) + "," + _pay.discount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeText(_pay.info) + "'); ";
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // A single space on error, which adds nothing when joined into a batch.
            return _query;
        }

        /// <summary>
        /// تحديث
        /// </summary>
        /// <param name="_pay"></param>
        /// <returns></returns>
        public static bool UpdateRadVisitPayment(RadVisitPayment _pay, int _id)
        {
            bool _result = false;
            try
            {
                // The row is chosen by _id; PID is not in SET and stays unchanged.
                string _query = @"UPDATE RadVisitPayment SET  VID =" + _pay.vID + ", INS ='" + _pay.iNS + "', Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + ", Discount =" + _pay.discount.ToString(CultureInfo.InvariantCulture) + ", Info ='" + EscapeText(_pay.info) + "'  WHERE PID = " + _id ;

                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// تحديث
        /// </summary>
        /// <param name="_pay"></param>
        /// <returns></returns>
        public static string UpdateRadVisitPayment_query(RadVisitPayment _pay)
        {
            string _query = " ";
            try
            {
                // Unlike UpdateRadVisitPayment, the row is chosen by the object's own pID.
                _query = @" UPDATE RadVisitPayment SET  VID =" + _pay.vID + ", INS ='" + _pay.iNS + "', Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + ", Discount =" + _pay.discount.ToString(CultureInfo.InvariantCulture) + ", Info ='" + EscapeText(_pay.info) + "'  WHERE PID = " + _pay.pID + " ; ";
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _query;
        }

        /// <summary>
        /// حذف 
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool DeleteRadVisitPayment(int _id)
        {
            bool _result = false;
            try
            {
                // Removes only the payment row; detail rows with this PID are not touched here.
                string _query = "DELETE FROM RadVisitPayment WHERE PID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }


       /// <summary>
       /// التحقق من وجود بيانات تخص هذا السجل في جداول اخرى
       /// </summary>
       /// <param name="_id"></param>
       /// <returns></returns>
        public static bool CheckRadVisitPaymentExitsInDBTables(int _id)
        {
            bool _result = false;
            DataTable dt = null;
            try
            {
                // Only detail rows are checked; any detail with this PID makes the result true.
                string _query = @"SELECT * FROM RadVisitPaymentDetails WHERE PID=" + _id + @"";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0) { return true; }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // False when no detail exists and when the query throws.
            return _result;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Doubles single quotes so the text can be placed inside a query literal.
        /// </summary>
        /// <param name="_text"></param>
        /// <returns></returns>
        private static string EscapeText(string _text)
        {
            // For example, it's becomes it''s; null stays null and ends up as the empty literal
            // ''.
            return _text == null ? null : _text.Replace("'", "''");
        }

        #endregion Private Methods
    }
}
