using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{
    /// <summary>The payment of one visit: its price slice, amount, discount and info (saved with the visit).</summary>
    public class VisitPayment
    {
        public int PID { get; set; }
        public int VID { get; set; }
        public int SID { get; set; }
        public float Amount { get; set; }
        public float Discount { get; set; }
        public string Info { get; set; }

        public static int GetNewVisitPaymentID()
        {
            try { return Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(PID),0) FROM VisitPayment")) + 1; }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }

        /// <summary>The visit's payment, or null when it has none.</summary>
        public static VisitPayment GetVisitPaymentByVisitID(int _vId)
        {
            try
            {
                DataTable dt = DAL.TransDB.Instance.SelectDataTable("SELECT * FROM VisitPayment WHERE VID=@p0", _vId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    return new VisitPayment { PID = Convert.ToInt32(dr["PID"]), VID = Convert.ToInt32(dr["VID"]), SID = Convert.ToInt32(dr["SID"]),
                        Amount = Convert.ToSingle(dr["Amount"]), Discount = Convert.ToSingle(dr["Discount"]), Info = dr["Info"].ToString() };
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        /// <summary>
        /// One row per payment (PID, patID, fullName, vDate, SliceName, Amount, Discount, InsurCompName,
        /// PercentAmount, INumber, Approved, ClaimNum, Info). Filters (each "" for none): patient id,
        /// part of the patient name, slice id, payment detail type, year, month, insurance company id.
        /// </summary>
        public static DataTable GetAllVisitPaymentAsDataTable(string[] _params)
        {
            try
            {
                List<object> values = new List<object>();
                string query = "SELECT vp.PID, v.pID AS patID, p.fullName, v.vDate, s.Name AS SliceName, vp.Amount, vp.Discount, c.Name AS InsurCompName, c.PercentAmount,"
                    + " i.INumber, i.Approved, i.ClaimNum, vp.Info FROM VisitPayment vp JOIN Visit v ON v.vID=vp.VID LEFT JOIN Patient p ON p.pID=v.pID"
                    + " LEFT JOIN VisitPriceSlice s ON s.SID=vp.SID LEFT JOIN InsuranceDetails i ON i.VID=vp.VID LEFT JOIN InsuranceCo c ON c.IID=i.CID WHERE 1=1"
                    + Filter(" AND v.pID=@p", _params[0], values) + Filter(" AND p.fullName LIKE @p", string.IsNullOrEmpty(_params[1]) ? "" : "%" + _params[1] + "%", values)
                    + Filter(" AND vp.SID=@p", _params[2], values) + Filter(" AND EXISTS (SELECT DID FROM PaymentDetails d WHERE d.PID=vp.PID AND d.DetailID=@p)", _params[3], values)
                    + Filter(" AND YEAR(v.vDate)=@p", _params[4], values) + Filter(" AND MONTH(v.vDate)=@p", _params[5], values)
                    + Filter(" AND c.IID=@p", _params[6], values) + " ORDER BY vp.PID";
                return DAL.TransDB.Instance.SelectDataTable(query, values.ToArray());
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        /// <summary>
        /// Payments with one row per payment detail (PID, vDate, Amount, Discount, PAmount, Info),
        /// rows of one PID together. Filters: year, month ("" for none), dates from and to (null for none).
        /// </summary>
        public static DataTable GetAllVisitPaymentAsDataTable_ForClinic(string[] _params)
        {
            try
            {
                List<object> values = new List<object>();
                string query = "SELECT vp.PID, v.vDate, vp.Amount, vp.Discount, d.Amount AS PAmount, vp.Info FROM VisitPayment vp JOIN Visit v ON v.vID=vp.VID"
                    + " LEFT JOIN PaymentDetails d ON d.PID=vp.PID WHERE 1=1" + Filter(" AND YEAR(v.vDate)=@p", _params[0], values)
                    + Filter(" AND MONTH(v.vDate)=@p", _params[1], values);
                if (_params[2] != null) { query += " AND v.vDate>=@p" + values.Count; values.Add(DateTime.Parse(_params[2]).Date); }
                if (_params[3] != null) { query += " AND v.vDate<@p" + values.Count; values.Add(DateTime.Parse(_params[3]).Date.AddDays(1)); }
                return DAL.TransDB.Instance.SelectDataTable(query + " ORDER BY vp.PID, d.DID", values.ToArray());
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        /// <summary>The condition with its parameter number appended, or "" when the value is empty.</summary>
        internal static string Filter(string condition, string value, List<object> values)
        {
            if (string.IsNullOrEmpty(value)) return "";
            values.Add(value);
            return condition.Replace("@p", "@p" + (values.Count - 1));
        }
    }

    /// <summary>One extra charge of a visit payment (DetailID: FixedObjects visitDetailsType).</summary>
    public class PaymentDetails
    {
        public int DID { get; set; }
        public int PID { get; set; }
        public int DetailID { get; set; }
        public float Amount { get; set; }
        public string Info { get; set; }

        public PaymentDetails() { }

        public PaymentDetails(int _dID, int _pID, int _detailID, float _amount, string _info)
        {
            DID = _dID; PID = _pID; DetailID = _detailID; Amount = _amount; Info = _info;
        }

        public static List<PaymentDetails> GetPaymentDetailsListByVisitPaymentID(int _pID)
        {
            List<PaymentDetails> list = new List<PaymentDetails>();
            try
            {
                foreach (DataRow dr in DAL.TransDB.Instance.SelectDataTable("SELECT * FROM PaymentDetails WHERE PID=@p0 ORDER BY DID", _pID).Rows)
                    list.Add(new PaymentDetails(Convert.ToInt32(dr["DID"]), _pID, Convert.ToInt32(dr["DetailID"]), Convert.ToSingle(dr["Amount"]), dr["Info"].ToString()));
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return list;
        }

        /// <summary>DetailName (in the current culture), DetailAmount, DetailInfo of one payment.</summary>
        public static DataTable GetAllPaymentDetailsAsDataTable(int _pID)
        {
            try
            {
                return DAL.TransDB.Instance.SelectDataTable("SELECT f." + (DAL.System_Varibles._CULTURE == "ar" ? "objName" : "objNameEn") + " AS DetailName, d.Amount AS DetailAmount,"
                    + " d.Info AS DetailInfo FROM PaymentDetails d LEFT JOIN FixedObjects f ON f.objType='visitDetailsType' AND f.objValue=d.DetailID WHERE d.PID=@p0 ORDER BY d.DID", _pID);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        public static float GetSumPaymentDetailsAmountByVisitPaymentID(int _pID)
        {
            try { return Convert.ToSingle(DAL.TransDB.Instance.SelectScaler("SELECT ISNULL(SUM(Amount),0) FROM PaymentDetails WHERE PID=@p0", _pID)); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return 0;
        }
    }

    /// <summary>A visit price slice (SID 1 is the default visit fee).</summary>
    public static class VisitPriceSlice
    {
        /// <summary>SID, Name, Amount.</summary>
        public static DataTable GetAllVisitPriceSliceAsDataTable()
        {
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT SID, Name, Amount FROM VisitPriceSlice ORDER BY SID"); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        /// <summary>The slice's amount, 0 when there is no such slice.</summary>
        public static float GetAmountVisitPriceSliceById(int _sID)
        {
            try
            {
                object amount = DAL.TransDB.Instance.SelectScaler("SELECT Amount FROM VisitPriceSlice WHERE SID=@p0", _sID);
                return amount == null || amount == DBNull.Value ? 0 : Convert.ToSingle(amount);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return 0;
        }
    }
}
