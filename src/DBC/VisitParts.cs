/*
 * Turns the rows of four per-visit tables (surgery, review dates, lab results and prescription
 * lines) into objects or DataTables, each query selecting by the visit id passed as @p0. Every
 * reader catches any exception, passes it to BL.MyTools.ShowError and then returns a fallback:
 * null for a single object or a DataTable, or the list as filled so far for a list reader. List
 * readers add rows in the order of the query's ORDER BY. The caller can't tell an error apart from
 * "nothing found".
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{
    /// <summary>The surgery of a visit (saved with the visit).</summary>
    public class Surgery
    {
        public int SurID { get; set; }
        public int VID { get; set; }
        public int PID { get; set; }
        public DateTime SDate { get; set; }
        public string SName { get; set; }
        public string SPlace { get; set; }
        public string Info { get; set; }

        /// <summary>The visit's surgery, or null when it has none.</summary>
        public static Surgery GetSurgeryByVisitId(int _vId)
        {
            try
            {
                // Only the first matching row is used, so any further surgery rows of the same
                // visit are ignored.
                DataTable dt = DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Surgery WHERE vID=@p0", _vId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // VID comes from the argument rather than the row. A DBNull in surID, pID or
                    // sDate makes Convert throw, so the catch returns null. A DBNull in the text
                    // columns becomes "" through ToString.
                    return new Surgery { SurID = Convert.ToInt32(dr["surID"]), VID = _vId, PID = Convert.ToInt32(dr["pID"]), SDate = Convert.ToDateTime(dr["sDate"]),
                        SName = dr["sName"].ToString(), SPlace = dr["sPlace"].ToString(), Info = dr["info"].ToString() };
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            // Reached both when the visit has no surgery and after a caught error.
            return null;
        }
    }

    /// <summary>A follow-up review date of a visit.</summary>
    public class Review
    {
        public int VID { get; set; }
        public DateTime RDate { get; set; }
        public string Info { get; set; }

        public static List<Review> GetReviewListByVisitID(int _vId)
        {
            List<Review> list = new List<Review>();
            try
            {
                // Ordered by rDate, so the earliest review comes first. A row whose rDate fails to
                // convert stops the loop, and the reviews before it are still returned.
                foreach (DataRow dr in DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Review WHERE vID=@p0 ORDER BY rDate", _vId).Rows)
                    list.Add(new Review { VID = _vId, RDate = Convert.ToDateTime(dr["rDate"]), Info = dr["info"].ToString() });
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return list;
        }
    }

    /// <summary>A lab result of a visit: the value of one analysis (AID: PublicValues.vID of type "Analysis").</summary>
    public class ResultLab
    {
        public int VID { get; set; }
        public int AID { get; set; }
        public string RVal { get; set; }
        public bool IsMain { get; set; }

        public static List<ResultLab> GetResultLabListByVisitID(int _vId)
        {
            List<ResultLab> list = new List<ResultLab>();
            try
            {
                // AID is read from the res_aID column. The rows keep their insertion order by
                // resID, and both main and other results are included.
                foreach (DataRow dr in DAL.TransDB.Instance.SelectDataTable("SELECT * FROM ResultLab WHERE vID=@p0 ORDER BY resID", _vId).Rows)
                    list.Add(new ResultLab { VID = _vId, AID = Convert.ToInt32(dr["res_aID"]), RVal = dr["rVal"].ToString(), IsMain = Convert.ToBoolean(dr["isMain"]) });
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return list;
        }

        /// <summary>res_aID, rVal, aName of the visit's main (or other) results.</summary>
        public static DataTable GetAllResultLabByMainAndVisitID(int _vId, bool _isMain)
        {
            try
            {
                // The LEFT JOIN keeps a result whose analysis has no PublicValues row, and its
                // aName is then DBNull. _isMain is bound as @p1, so only one kind of result comes
                // back per call.
                return DAL.TransDB.Instance.SelectDataTable("SELECT r.res_aID, r.rVal, a.vName AS aName FROM ResultLab r LEFT JOIN PublicValues a ON a.vID=r.res_aID"
                    + " WHERE r.vID=@p0 AND r.isMain=@p1 ORDER BY r.resID", _vId, _isMain);
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }
    }

    /// <summary>A prescription line of a visit: a drug, or (AdviceID > 0) a chosen advice (PublicValues of type "Advice").</summary>
    public class Perscription
    {
        public int VID { get; set; }
        public string DrugName { get; set; }
        public string CalName { get; set; }
        public string PCnt { get; set; }
        public string HUse { get; set; }
        public string Notes { get; set; }
        public int AdviceID { get; set; }

        public static List<Perscription> GetPerscriptionListByVisitID(int _vId)
        {
            List<Perscription> list = new List<Perscription>();
            try
            {
                // Unlike GetAllPerscriptionByVisitID, this returns drug lines and advice lines
                // together, in perID order. Callers split them by AdviceID.
                foreach (DataRow dr in DAL.TransDB.Instance.SelectDataTable("SELECT * FROM Perscription WHERE vID=@p0 ORDER BY perID", _vId).Rows)
                    list.Add(new Perscription { VID = _vId, DrugName = dr["drugName"].ToString(), CalName = dr["calName"].ToString(), PCnt = dr["pCnt"].ToString(),
                        HUse = dr["hUse"].ToString(), Notes = dr["notes"].ToString(), AdviceID = Convert.ToInt32(dr["adviceID"]) });
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return list;
        }

        /// <summary>The visit's drug lines: perID, drugName, calName, pCnt, hUse, notes.</summary>
        public static DataTable GetAllPerscriptionByVisitID(int _vId)
        {
            // The adviceID=0 filter keeps only drug lines, so advice lines never reach this table.
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT perID, drugName, calName, pCnt, hUse, notes FROM Perscription WHERE vID=@p0 AND adviceID=0 ORDER BY perID", _vId); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }
    }
}
