/*
 * Represents one line of a visit payment, tying a payment (PID) to an image (ImgID) and a detail
 * (DetailID) with an amount. It maps that line to and from the RadVisitPaymentDetails table
 * through SQL text run by DAL.TransDB.Instance. Gated setters clear is_valid on a negative key or
 * amount and then ignore further values. ImgID, by contrast, is always stored, and the full
 * constructor stores its arguments unchecked. Rows can be written one at a time, as a batch run
 * here, or as statement text from AddListOfRadVisitPaymentDetails_query and
 * DeleteRadVisitPaymentDetailsByPaymentID for a caller to run. Errors go to BL.MyTools.ShowError
 * and become default results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ClinicApp.Radiology.DBC
{
    public class RadVisitPaymentDetails
    {
        #region Private Fields

        /// <summary>
        /// Key of the detail row; AddListOfRadVisitPaymentDetails_query ignores it and numbers rows
        /// afresh.
        /// </summary>
        private int dID;
        /// <summary>
        /// Parent payment key, matched against RadVisitPayment's PID by the lookups and the sum.
        /// </summary>
        private int pID;       
        /// <summary>
        /// Image the amount belongs to; looked up together with PID in
        /// GetAllRadVisitPaymentDetailsByRadVisitPaymentIDAndImgID.
        /// </summary>
        private int imgID;
        private int detailID;
        private float amount;
        private string info;

        /// <summary>
        /// Starts true in both constructors and is only ever set false after that.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        #endregion Private Fields

        #region Public Properities
        public int DID
        {
            get { return dID; }
            set
            {
                if (is_valid)
                {
                    dID = value;
                    // Only a negative value fails; 0 passes.
                    if (dID.ToString().Trim() == string.Empty || dID<0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(246); //============= رقم الدفع مطلوب
                        is_valid = false;
                    }
                }
            }
        }

        public int PID
        {
            get { return pID; }
            set
            {
                if (is_valid)
                {
                    pID = value;
                    // Only a negative value fails; 0 passes.
                    if (pID.ToString().Trim() == string.Empty || pID<0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(247); //====== رقم الخاصية مطلوب
                        is_valid = false;
                    }
                }
            }
        }
        
        public int ImgID
        {
            get { return imgID; }
            // Not gated: set even on an invalid object, and with no range check.
            set
            {
                {imgID = value; }
            }
        }

        public int DetailID
        {
            get { return detailID; }
            set
            {
                if (is_valid)
                {
                    detailID = value;
                    // Only a negative value fails; 0 passes.
                    if (detailID.ToString().Trim() == string.Empty || detailID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(248); //============== تفاصيل مريض الاشعة مطلوب
                        is_valid = false;
                    }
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
                    // Float text is never empty, so only a negative amount fails; 0 passes.
                    if (string.IsNullOrEmpty(amount.ToString()) || amount <0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(249); // ==========المبلغ مطلوب
                        is_valid = false;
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
                    // Null is replaced by "".
                    if (string.IsNullOrEmpty(info))
                    {
                        info = "";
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

        public RadVisitPaymentDetails()
        {
            // Must start true, or every gated setter would discard its value.
            is_valid = true;
        }

        /// <summary>
        /// Starts valid, as the empty constructor does, so the gated setters accept new values.
        /// </summary>
        public RadVisitPaymentDetails(int d, int p, int im, int de, float a, string i)
        {
            is_valid = true;
            // Fields are assigned directly, so negative keys or amounts are kept and Is_valid
            // stays true.
            dID = d;
            pID = p;
            imgID = im;
            detailID = de;
            amount = a;
            info = i;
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
                // Uses the current dID field, so DID must be set first.
                string _query = "SELECT COUNT(DID) FROM RadVisitPaymentDetails WHERE DID = " + dID;
                Object _result = DAL.TransDB.Instance.SelectScaler(_query);
                if (_result != null && Convert.ToInt32(_result) > 0)
                {
                    // Clears is_valid and overwrites any earlier message.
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
                string _query = "SELECT COUNT(DID) FROM RadVisitPaymentDetails WHERE DID = " + _id;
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
        public static int GetNewRadVisitPaymentDetailsID()
        {
            int _dID = 0;
            try
            {
                // An empty table gives 1; a highest DID of 9 gives 10.
                string _query = "SELECT ISNULL(MAX(DID),0)  FROM RadVisitPaymentDetails";
                _dID = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(_query)); _dID++;
                return _dID;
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
        public static RadVisitPaymentDetails MatchRadVisitPaymentDetails(DataRow dr)
        {
            // Direct field writes skip validation, so Is_valid stays true whatever the row holds.
            RadVisitPaymentDetails _item = new RadVisitPaymentDetails();
            try
            {
                // On a failed conversion, the fields after it keep their defaults and the partial
                // object is still returned.
                _item.dID = Convert.ToInt32(dr["DID"]);
                _item.pID = Convert.ToInt32(dr["PID"]);
                _item.imgID = Convert.ToInt32(dr["ImgID"]);                
                _item.detailID = Convert.ToInt32(dr["DetailID"]);
                // Parsed in the current culture from the column's text.
                _item.amount = float.Parse( dr["Amount"].ToString());
                _item.info = dr["Info"].ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitPaymentDetailsAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string _query = @" SELECT * FROM  RadVisitPaymentDetails  ORDER BY DID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitPaymentDetailsAsDataTable(int visPayID)
        {
            DataTable dt = null;
            return dt;
        }

        /// <summary>
        /// .جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllRadVisitPaymentDetailsByRadVisitPaymentIDAsDataTable(int _pID)
        {
            DataTable dt = null;
            try
            {
                // All details of one payment in DID order. An empty table when none match, null on
                // error.
                string _query = @" SELECT * FROM  RadVisitPaymentDetails  WHERE PID ="+_pID+ @"  ORDER BY DID ASC ";
                dt = DAL.TransDB.Instance.SelectDataTable(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }

        /// <summary>
        /// جلب تفاصيل دفع لصورة معينة حسب التفاصيل المشمولة في التأمين او الدفع
        /// </summary>
        /// <param name="_pID"></param>
        /// <returns></returns>
        public static RadVisitPaymentDetails GetAllRadVisitPaymentDetailsByRadVisitPaymentID(int _pID)
        {
            RadVisitPaymentDetails _item = null;
            try
            {
                // Selects every detail of the payment but maps only the first returned row; null
                // when there is none.
                string _query = "SELECT * FROM RadVisitPaymentDetails WHERE PID = " + _pID;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisitPaymentDetails(dt.Rows[0]);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// جلب جميع السجلات
        /// </summary>
        /// <returns></returns>
        public static RadVisitPaymentDetails GetAllRadVisitPaymentDetailsByRadVisitPaymentIDAndImgID(int _pID, int _imgID)
        {
            RadVisitPaymentDetails _item = null;
            try
            {
                // First detail matching both the payment and the image, or null.
                string _query = "SELECT * FROM RadVisitPaymentDetails WHERE PID = " + _pID+ " AND ImgID="+_imgID;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisitPaymentDetails(dt.Rows[0]);
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _item;
        }

        /// <summary>
        /// جلب
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static RadVisitPaymentDetails GetRadVisitPaymentDetailsById(int _id)
        {
            RadVisitPaymentDetails _item = null;
            try
            {
                string _query = "SELECT * FROM RadVisitPaymentDetails WHERE DID = " + _id;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(_query);
                if (dt.Rows.Count > 0)
                {
                    _item = MatchRadVisitPaymentDetails(dt.Rows[0]);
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
        public static bool AddRadVisitPaymentDetails(RadVisitPaymentDetails _pay)
        {
            bool _result = false;
            try
            {
                // Columns in table order with no column list; the float is written in the invariant
                // culture.
                string _query = @"INSERT INTO RadVisitPaymentDetails VALUES (" + _pay.dID + "," + _pay.pID + "," + _pay.imgID +"," + _pay.detailID + "," + _pay.amount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeText(_pay.info) + "')";
                // Returns ExecuteTrans's result; false otherwise only after an exception.
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// اضافة
        /// </summary>
        /// <param name="_lst"></param>
        /// <returns></returns>
        public static bool AddListOfRadVisitPaymentDetails(List<RadVisitPaymentDetails> _lst)
        {
            bool _result = false;
            try
            {
                // Statements are joined into one string and sent in a single ExecuteTrans call.
                string _query = " ";
                if (_lst.Count>0)
                {
                    foreach (var item in _lst)
                    {
                        // Each item's own dID goes into the insert, unlike the _query variant,
                        // which renumbers.
                        _query = _query + @" INSERT INTO RadVisitPaymentDetails VALUES(" + item.dID + "," + item.pID + "," + item.imgID + "," + item.detailID + "," + item.amount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeText(item.info) + "'); ";
                    }
                    return DAL.TransDB.Instance.ExecuteTrans(_query);
                }
                // An empty list returns true without touching the database. A null list throws,
                // which is caught and gives false.
                return true;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// اضافة
        /// </summary>
        /// <param name="_lst"></param>
        /// <returns></returns>
        public static string AddListOfRadVisitPaymentDetails_query(List<RadVisitPaymentDetails> _lst)
        {
            string _query = " ";
            try
            {
                // Numbering starts at MAX(DID)+1 and rises by one per item, and the items' own dID
                // values are ignored. With a highest DID of 9, three items get 10, 11 and 12.
                int dID = GetNewRadVisitPaymentDetailsID();
                if (_lst.Count > 0)
                {
                    foreach (var item in _lst)
                    {
                        _query = _query + @" INSERT INTO RadVisitPaymentDetails VALUES(" + dID + "," + item.pID + "," + item.imgID + "," + item.detailID + "," + item.amount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeText(item.info) + "'); ";
                        dID++;
                    }                   
                }               
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // A single space when the list is empty or on error; otherwise one
            // semicolon-terminated insert per item.
            return _query;
        }

        /// <summary>
        /// تحديث
        /// </summary>
        /// <param name="_pay"></param>
        /// <returns></returns>
        public static bool UpdateRadVisitPaymentDetails(RadVisitPaymentDetails _pay, int _id)
        {
            bool _result = false;
            try
            {
                // The row is picked by _id; DID itself is not updated.
                string _query = @"UPDATE RadVisitPaymentDetails SET  PID =" + _pay.pID + ", ImgID =" + _pay.imgID + ", detailID =" + _pay.detailID + ", Amount =" + _pay.amount.ToString(CultureInfo.InvariantCulture) + ", Info ='" + EscapeText(_pay.info) + "'  WHERE DID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// حذف 
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static bool DeleteRadVisitPaymentDetails(int _id)
        {
            bool _result = false;
            try
            {
                // Removes a single detail by its key; DeleteRadVisitPaymentDetailsByPaymentID
                // covers all details of a payment.
                string _query = "DELETE FROM RadVisitPaymentDetails WHERE DID = " + _id;
                return DAL.TransDB.Instance.ExecuteTrans(_query);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }

        /// <summary>
        /// حذف 
        /// </summary>
        /// <param name="_payId"></param>
        /// <returns></returns>
        public static string DeleteRadVisitPaymentDetailsByPaymentID(int _payId)
        {
            string _result = " ";
            try
            {
                // Returns statement text only; it matches the payment's details on PID, and the
                // caller must run it.
                _result = "DELETE FROM RadVisitPaymentDetails WHERE PID = " + _payId + " ; ";
                return _result;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return _result;
        }


       /// <summary>
       /// التحقق من وجود بيانات تخص هذا السجل في جداول اخرى
       /// </summary>
       /// <param name="_id"></param>
       /// <returns></returns>
        public static bool CheckRadVisitPaymentDetailsExitsInDBTables(int _id)
        {
            bool _result = false;            
            return _result;
        }

        /// <summary>
        /// مجموع دفعات جميع التفاصيل في الصورة المعنية.
        /// </summary>
        /// <param name="_PID"></param>
        /// <returns></returns>
        public static float GetSumRadVisitPaymentDetailsAmountByRadVisitPaymentID(int _PID)
        {
            float _result = 0f;
            try
            {
                // SUM over no rows yields NULL, which arrives as DBNull and leaves the result 0.
                // Details of 20.5 and 30 give 50.5.
                string _query = @" SELECT  SUM(Amount)  FROM RadVisitPaymentDetails WHERE PID = "+_PID;
                Object _sum = DAL.TransDB.Instance.SelectScaler(_query);
                if (_sum != null && _sum != DBNull.Value)
                {
                    // Parsed from text in the current culture.
                    _result=float.Parse(_sum.ToString());
                }
                return _result;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // 0 after an error, the same as for a payment with no details.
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
            // For example, a'b becomes a''b; null stays null and ends up as the empty literal ''.
            return _text == null ? null : _text.Replace("'", "''");
        }

        #endregion Private Methods
    }
}
