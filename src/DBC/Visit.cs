/*
 * Models a patient visit and builds the SQL batch that saves it, its child rows and the patient's
 * medical info in one ExecuteTrans call. The save batches are literal SQL text: numbers are
 * concatenated, texts pass through Text, which doubles single quotes, and dates pass through
 * MyTools.GetDate. Children_query adds a delete-then-insert block for each child that is not null,
 * so a null child leaves its stored rows alone while an empty list deletes them. New child ids are
 * read with MAX+1 while the text is built, before the batch runs. GetVisitById refills a given
 * visit in place, and VisitChild unpacks the otherProps XML into extra columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace ClinicApp.DBC
{
    /// <summary>
    /// One visit of a patient: the general visit record, and (for saving) its payment, insurance,
    /// surgery, lab results, reviews and prescriptions. A child left null keeps what is stored.
    /// The specialty subclasses keep their own findings as XML in the otherProps column.
    /// </summary>
    public class Visit
    {
        #region Private Fields
        private int vID;
        private int pID;
        /// <summary>
        /// Saves write extraPropsXML to otherProps. The base class never converts between it and
        /// extraPropsOBJ, which ExtraProperties alone reads and writes.
        /// </summary>
        protected string extraPropsXML;
        protected object extraPropsOBJ;
        /// <summary>
        /// Setters and Is_Exist only ever set this to false; nothing sets it back.
        /// </summary>
        private bool is_valid = true;
        private string validation_text;
        #endregion

        #region Public Properities
        public int VID
        {
            get { return vID; }
            set
            {
                vID = value;
                // Unlike City and Town, the value is kept even when it makes the visit invalid,
                // and later sets still apply.
                if (vID <= 0) { validation_text = new BL.TextLabelTools().GetTextLabel(15); is_valid = false; } // رقم الزيارة مطلوب
            }
        }
        public int PID
        {
            get { return pID; }
            set
            {
                pID = value;
                if (pID <= 0) { validation_text = new BL.TextLabelTools().GetTextLabel(11); is_valid = false; } // رقم المريض مطلوب
            }
        }
        public DateTime VDate { get; set; }
        public string Offers { get; set; }
        public string Story { get; set; }
        public string Aiko { get; set; }
        public string AikoImgType { get; set; }
        public string AikoImgUrl { get; set; }
        public string Endoscopy { get; set; }
        public string Diagnosis { get; set; }
        public string Treatment { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Lab, Rev and Per each replace all stored rows of their kind for the visit on save when
        /// not null; an empty list deletes them all.
        /// </summary>
        public List<ResultLab> Lab { get; set; }
        public List<Review> Rev { get; set; }
        public List<Perscription> Per { get; set; }
        public Surgery Sur { get; set; }
        public VisitPayment VisPay { get; set; }
        /// <summary>
        /// When this is not null, the details of the visit's stored payments are deleted and these
        /// items inserted. They go under VisPay's PID when VisPay is set, otherwise under each
        /// item's own PID.
        /// </summary>
        public List<PaymentDetails> PayDeList { get; set; }
        /// <summary>
        /// A CID of 0 or less deletes the stored insurance and inserts no row.
        /// </summary>
        public InsuranceDetails InDe { get; set; }
        public bool Is_valid { get { return is_valid; } }
        public string Validation_text { get { return validation_text; } }

        /// <summary>The specialty's findings; the base class keeps the object as given.</summary>
        public virtual object ExtraProperties
        {
            get { return extraPropsOBJ; }
            set { extraPropsOBJ = value; }
        }
        #endregion

        public Visit() { }

        #region Public Methods
        /// <summary>True (and the visit made invalid) when this visit number is already stored.</summary>
        public bool Is_Exist()
        {
            try
            {
                // Checks the vID field, not an argument.
                if (Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT COUNT(vID) FROM Visit WHERE vID=@p0", vID)) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(20); // هذا الكود موجود بالفعل
                    is_valid = false;
                    return true;
                }
                return false;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // A failed check reads as existing, so a save is refused. is_valid is left unchanged
            // in that case.
            return true;
        }

        public int GetNewVisitID()
        {
            // Returns -1 when the query failed.
            try { return Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(vID),0) FROM Visit")) + 1; }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }

        public static int GetVisitCount()
        {
            try { return Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT COUNT(vID) FROM Visit")); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return 0;
        }

        /// <summary>
        /// Fills vis (keeping its subclass; a new Visit when null) from the stored visit, with its
        /// payment and payment details. The other children stay null, so saving keeps them.
        /// </summary>
        public static void GetVisitById(int _vId, ref Visit vis)
        {
            try
            {
                DataTable dt = DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Visit WHERE vID=@p0", _vId);
                // An unknown id returns without touching vis, so a null vis stays null.
                if (dt.Rows.Count == 0) return;
                DataRow dr = dt.Rows[0];
                // Only fields of an existing object are assigned, so a subclass instance stays
                // that subclass.
                if (vis == null) vis = new Visit();
                // The private fields are set directly, so the setters' checks do not run and
                // is_valid is not changed.
                vis.vID = Convert.ToInt32(dr["vID"]);
                vis.pID = Convert.ToInt32(dr["pID"]);
                vis.VDate = Convert.ToDateTime(dr["vDate"]);
                vis.Offers = dr["offers"].ToString();
                vis.Story = dr["story"].ToString();
                vis.Aiko = dr["aiko"].ToString();
                vis.Endoscopy = dr["endoscopy"].ToString();
                vis.Diagnosis = dr["diagnosis"].ToString();
                vis.Treatment = dr["treatment"].ToString();
                vis.Notes = dr["notes"].ToString();
                vis.AikoImgUrl = dr["aikoImgUrl"].ToString();
                vis.AikoImgType = dr["aikoImgType"].ToString();
                // Only the XML is loaded; ExtraProperties is not set here.
                vis.extraPropsXML = dr["otherProps"].ToString();
                vis.VisPay = VisitPayment.GetVisitPaymentByVisitID(_vId);
                // No payment gives an empty list, not null. Saving such a visit therefore deletes
                // any details linked to the visit's payments.
                vis.PayDeList = vis.VisPay == null ? new List<PaymentDetails>() : PaymentDetails.GetPaymentDetailsListByVisitPaymentID(vis.VisPay.PID);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
        }

        public static string GetVisitAikoImgUrlById(int _vId)
        {
            try
            {
                object url = DAL.TransDB.Instance.SelectScaler("SELECT aikoImgUrl FROM Visit WHERE vID=@p0", _vId);
                // SelectScaler gives null when there is no row and DBNull when the column is NULL;
                // both become "".
                return url == null || url == DBNull.Value ? "" : url.ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return "";
        }

        public virtual DataTable GetVisitsByPatient(int _pId)
        {
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Visit WHERE pID=@p0 ORDER BY vID", _pId); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        public virtual DataTable GetVisitsByVisitID(int _vId)
        {
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Visit WHERE vID=@p0", _vId); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }

        /// <summary>Header text and width of the listed visit columns vID, vDate, offers ... notes, in that order.</summary>
        public virtual Dictionary<string, int> GetColumnsHeaders()
        {
            BL.TextLabelTools tlt = new BL.TextLabelTools();
            Dictionary<string, int> cols = new Dictionary<string, int>();
            // Adding order is column order. Labels 33 and 39, then 40 to 46, make nine columns.
            // Two labels with the same text would make Add throw, since keys must be unique.
            cols.Add(tlt.GetTextLabel(33), 50);
            cols.Add(tlt.GetTextLabel(39), 100);
            // Labels 40 to 46 inclusive give seven columns of width 150.
            for (int label = 40; label <= 46; label++)
                cols.Add(tlt.GetTextLabel(label), 150);
            return cols;
        }

        public static bool AddVisit_UpdatePatientInfo_Doctor(Visit _vis, Patient _pat, int _pID)
        {
            // The whole batch runs in one transaction, so the visit, its children and the patient
            // update commit together or not at all.
            try { return DAL.TransDB.Instance.ExecuteTrans(AddVisit_UpdatePatientInfo_Doctor_query(_vis, _pat, _pID)); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return false;
        }

        public static bool UpdateVisit_UpdatePatientInfo_Doctor(Visit _vis, int _vId, Patient _pat, int _pID)
        {
            try { return DAL.TransDB.Instance.ExecuteTrans(UpdateVisit_UpdatePatientInfo_Doctor_query(_vis, _vId, _pat, _pID)); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return false;
        }

        /// <summary>The batch that inserts the visit with its children and updates the patient's medical info.</summary>
        public static string AddVisit_UpdatePatientInfo_Doctor_query(Visit _vis, Patient _pat, int _pID)
        {
            // The INSERT lists no columns, so the thirteen values must follow the table's column
            // order. A null text, including extraPropsXML, is stored as ''.
            return " INSERT INTO Visit VALUES (" + _vis.vID + "," + _vis.pID + "," + BL.MyTools.GetDate(_vis.VDate) + "," + Text(_vis.Offers) + "," + Text(_vis.Story) + ","
                + Text(_vis.Aiko) + "," + Text(_vis.Endoscopy) + "," + Text(_vis.Diagnosis) + "," + Text(_vis.Treatment) + "," + Text(_vis.Notes) + ","
                + Text(_vis.AikoImgUrl) + "," + Text(_vis.AikoImgType) + "," + Text(_vis.extraPropsXML) + "); "
                + Children_query(_vis, _vis.vID) + Patient.UpdatePatientInfo_Doctor_query(_pat, _pID);
        }

        /// <summary>The batch that updates the visit, replaces each non-null child and updates the patient's medical info.</summary>
        public static string UpdateVisit_UpdatePatientInfo_Doctor_query(Visit _vis, int _vId, Patient _pat, int _pID)
        {
            // otherProps is written only when extraPropsXML is not null, so otherwise the stored
            // findings stay. _vId picks the row; the object's vID is not written.
            return " UPDATE Visit SET pID=" + _vis.pID + ", vDate=" + BL.MyTools.GetDate(_vis.VDate) + ", offers=" + Text(_vis.Offers) + ", story=" + Text(_vis.Story)
                + ", aiko=" + Text(_vis.Aiko) + ", endoscopy=" + Text(_vis.Endoscopy) + ", diagnosis=" + Text(_vis.Diagnosis) + ", treatment=" + Text(_vis.Treatment)
                + ", notes=" + Text(_vis.Notes) + ", aikoImgUrl=" + Text(_vis.AikoImgUrl) + ", aikoImgType=" + Text(_vis.AikoImgType)
                + (_vis.extraPropsXML != null ? ", otherProps=" + Text(_vis.extraPropsXML) : "") + " WHERE vID=" + _vId + "; "
                + Children_query(_vis, _vId) + Patient.UpdatePatientInfo_Doctor_query(_pat, _pID);
        }
        #endregion

        #region Private Methods
        /// <summary>Replaces each child part that is not null; ids are drawn here (MAX+1 on).</summary>
        private static string Children_query(Visit _vis, int _vId)
        {
            string q = "";
            // Details are deleted before the payment is replaced. The OR also clears details
            // already under the new payment's PID. For example, visit 5 with stored payment 9 and
            // VisPay.PID 12 deletes the details of both 9 and 12.
            if (_vis.PayDeList != null)
                q += " DELETE FROM PaymentDetails WHERE PID IN (SELECT PID FROM VisitPayment WHERE VID=" + _vId + ")"
                    + (_vis.VisPay != null ? " OR PID=" + _vis.VisPay.PID : "") + "; ";
            if (_vis.VisPay != null)
            {
                VisitPayment p = _vis.VisPay;
                // Every stored payment of the visit is deleted, then the given one is inserted
                // under its own PID.
                q += " DELETE FROM VisitPayment WHERE VID=" + _vId + "; INSERT INTO VisitPayment VALUES (" + p.PID + "," + _vId + "," + p.SID + ","
                    + Num(p.Amount) + "," + Num(p.Discount) + "," + Text(p.Info) + "); ";
            }
            if (_vis.PayDeList != null)
            {
                // MAX+1 is read once, then counted up per item. With DIDs up to 40 and three
                // items, the items get 41, 42 and 43.
                int id = NewID("DID", "PaymentDetails");
                foreach (PaymentDetails d in _vis.PayDeList)
                    q += " INSERT INTO PaymentDetails VALUES (" + id++ + "," + (_vis.VisPay != null ? _vis.VisPay.PID : d.PID) + "," + d.DetailID + "," + Num(d.Amount) + "," + Text(d.Info) + "); ";
            }
            if (_vis.InDe != null)
            {
                InsuranceDetails i = _vis.InDe;
                q += " DELETE FROM InsuranceDetails WHERE VID=" + _vId + "; ";
                // A CID of 0 or less leaves only the delete in the batch.
                if (i.CID > 0)
                    q += " INSERT INTO InsuranceDetails VALUES (" + NewID("IncID", "InsuranceDetails") + "," + i.CID + "," + _vId + "," + Text(i.INumber) + ","
                        + (i.Approved ? 1 : 0) + "," + Text(i.ClaimNum) + "); ";
            }
            if (_vis.Sur != null)
            {
                Surgery s = _vis.Sur;
                // The surgery row also carries the visit's pID, and its date goes through GetDate.
                q += " DELETE FROM Surgery WHERE vID=" + _vId + "; INSERT INTO Surgery VALUES (" + NewID("surID", "Surgery") + "," + _vId + "," + _vis.pID + ","
                    + BL.MyTools.GetDate(s.SDate) + "," + Text(s.SName) + "," + Text(s.SPlace) + "," + Text(s.Info) + "); ";
            }
            if (_vis.Lab != null)
            {
                q += " DELETE FROM ResultLab WHERE vID=" + _vId + "; ";
                // The numbering starts from a MAX read taken before this batch's DELETE runs.
                int id = NewID("resID", "ResultLab");
                foreach (ResultLab r in _vis.Lab)
                    q += " INSERT INTO ResultLab VALUES (" + id++ + "," + _vId + "," + r.AID + "," + Text(r.RVal) + "," + (r.IsMain ? 1 : 0) + "); ";
            }
            if (_vis.Rev != null)
            {
                q += " DELETE FROM Review WHERE vID=" + _vId + "; ";
                int id = NewID("rID", "Review");
                foreach (Review r in _vis.Rev)
                    q += " INSERT INTO Review VALUES (" + id++ + "," + _vId + "," + BL.MyTools.GetDate(r.RDate) + "," + Text(r.Info) + "); ";
            }
            if (_vis.Per != null)
            {
                q += " DELETE FROM Perscription WHERE vID=" + _vId + "; ";
                int id = NewID("perID", "Perscription");
                // Each prescription's AdviceID is concatenated as a number, while its texts go
                // through Text.
                foreach (Perscription p in _vis.Per)
                    q += " INSERT INTO Perscription VALUES (" + id++ + "," + _vId + "," + Text(p.DrugName) + "," + Text(p.CalName) + "," + Text(p.PCnt) + ","
                        + Text(p.HUse) + "," + Text(p.Notes) + "," + p.AdviceID + "); ";
            }
            return q;
        }

        private static int NewID(string column, string table)
        {
            // column and table are pasted into the SQL as names. This query runs on its own
            // connection while the text is built, outside the batch's transaction.
            return Convert.ToInt32(DAL.TransDB.Instance.SelectScaler("SELECT ISNULL(MAX(" + column + "),0) FROM " + table)) + 1;
        }

        private static string Num(float _value)
        {
            // The invariant culture keeps the point as the decimal separator, so 12.5 stays "12.5"
            // even in a culture that writes "12,5".
            return _value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A quoted SQL literal, single quotes doubled; null gives an empty text.</summary>
        private static string Text(string _text)
        {
            // Example: it's becomes 'it''s'.
            return "'" + (_text == null ? "" : _text.Replace("'", "''")) + "'";
        }
        #endregion
    }

    /// <summary>The paediatrics visit's findings (kept as XML in otherProps).</summary>
    public class VisitChildProps
    {
        /// <summary>
        /// These three field names are also the column names VisitChild adds to the visit list.
        /// </summary>
        public string lenght;
        public string Weight;
        public string head;
    }

    /// <summary>Paediatrics visit: lists visits with the lenght, Weight and head findings added as columns.</summary>
    public class VisitChild : Visit
    {
        public override DataTable GetVisitsByVisitID(int _vId)
        {
            // The base method returns null after a failed query; that null is passed on.
            DataTable dt = base.GetVisitsByVisitID(_vId);
            if (dt == null) return null;
            // The columns are added untyped, so they default to string.
            dt.Columns.Add("lenght");
            dt.Columns.Add("Weight");
            dt.Columns.Add("head");
            foreach (DataRow dr in dt.Rows)
            {
                // When the XML gives no VisitChildProps object, the row's three added columns stay
                // empty.
                VisitChildProps p = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitChildProps>(dr["otherProps"].ToString(), "VisitChildProps");
                if (p == null) continue;
                dr["lenght"] = p.lenght;
                dr["Weight"] = p.Weight;
                dr["head"] = p.head;
            }
            return dt;
        }
    }
}
