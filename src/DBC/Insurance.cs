using System;
using System.Data;

namespace ClinicApp.DBC
{
    /// <summary>The insurance of one visit (CID: InsuranceCo.IID; 0 or less means none, saved as no row).</summary>
    public class InsuranceDetails
    {
        public int IncID { get; set; }
        public int CID { get; set; }
        public int VID { get; set; }
        public string INumber { get; set; }
        public bool Approved { get; set; }
        public string ClaimNum { get; set; }

        /// <summary>The visit's insurance, or null when it has none.</summary>
        public static InsuranceDetails GetInsuranceDetailsByVisitId(int _vId)
        {
            try
            {
                DataTable dt = DAL.TransDB.Instance.SelectDataTable("SELECT * FROM InsuranceDetails WHERE VID=@p0", _vId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    return new InsuranceDetails { IncID = Convert.ToInt32(dr["IncID"]), CID = Convert.ToInt32(dr["CID"]), VID = _vId, INumber = dr["INumber"].ToString(),
                        Approved = Convert.ToBoolean(dr["Approved"]), ClaimNum = dr["ClaimNum"].ToString() };
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }
    }

    /// <summary>An insurance company; PercentAmount is the share of the fee the patient pays.</summary>
    public static class InsuranceCo
    {
        /// <summary>IID, Name, PercentAmount.</summary>
        public static DataTable GetAllInsuranceCoAsDataTable()
        {
            try { return DAL.TransDB.Instance.SelectDataTable("SELECT IID, Name, PercentAmount FROM InsuranceCo ORDER BY IID"); }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return null;
        }
    }
}
