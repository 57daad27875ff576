/*
 * Visit type for this clinic area; it keeps its extra properties as XML in the Visit table's
 * otherProps column. GetVisitsByPatient and GetVisitsByVisitID read the visit rows, then read
 * otherProps again and copy each row's NoProps into an added column. AddVisit and UpdateVisit
 * append the audiogram's query text to the shared visit query text and run the whole batch in one
 * ExecuteTrans call. UpdateVisit first runs a separate existence query to choose between the
 * audiogram's update and insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ClinicApp.DBC;
using BL;
using DAL;
using System.Data.SqlClient;
using System.Xml.Serialization;
using XMLTools;


namespace ClinicApp.EarNoseThroat.DBC
{
    /// <summary>
    /// Shape of the XML kept in otherProps. Its one field, NoProps, is what the visit tables show
    /// in the added NoProps column.
    /// </summary>
    public class VisitEarNoseThrostProps
    {
        public string NoProps;
    }

    public class VisitEarNoseThrost : Visit
    {
        #region otherPropsParameter

        public VisitEarNoseThrost()
        { }

        public override object ExtraProperties
        {
            get
            {
                 // Reads from extraPropsXML, not from extraPropsOBJ; the setter keeps the two in
                 // step.
                 return XMLObjects.DeserializeObjectWithCheck<VisitEarNoseThrostProps>(extraPropsXML, "VisitEarNoseThrostProps");                 
            }
            set
            {
                // A value of any other type throws InvalidCastException here. Null is ignored and
                // the previous properties stay.
                VisitEarNoseThrostProps temp = (VisitEarNoseThrostProps)value;                    
                    if(temp!=null)
                    {
                        extraPropsOBJ = temp;
                        extraPropsXML = XMLObjects.SerializeObject<VisitEarNoseThrostProps>(temp);
                    }
            }
        }
        #endregion
      
        #region Business
        public override DataTable GetVisitsByPatient(int _pId)
        {

            DataTable dt = null;
            try
            {
                VisitEarNoseThrostProps temp;
                string query = "SELECT * FROM Visit WHERE pID=" + _pId + " ORDER BY vID";
                dt = TransDB.Instance.SelectDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    // Rows are matched by index, so both queries return them in vID order.
                    query = "SELECT otherProps FROM Visit WHERE pID=" + _pId + " ORDER BY vID";
                    DataTable temp_dt = TransDB.Instance.SelectDataTable(query);
                    // Added as a text column. Rows for which deserialization returns null leave it
                    // as DBNull.
                    dt.Columns.Add("NoProps");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        temp = XMLObjects.DeserializeObjectWithCheck<VisitEarNoseThrostProps>(temp_dt.Rows[i][0].ToString(), "VisitEarNoseThrostProps");                            
                        if(temp!=null)
                        {
                            dt.Rows[i]["NoProps"] = temp.NoProps;
                        }                       
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return dt;
        }

        public override DataTable GetVisitsByVisitID(int _vId)
        {

            DataTable dt = null;
            try
            {
                VisitEarNoseThrostProps temp;
                string query = "SELECT * FROM Visit WHERE vID=" + _vId;
                dt = TransDB.Instance.SelectDataTable(query);
                if (dt.Rows.Count > 0)
                {
                    // Reads the same row again, for its otherProps text only, and pairs the two
                    // tables by index as GetVisitsByPatient does.
                    query = "SELECT otherProps FROM Visit WHERE vID=" + _vId;
                    DataTable temp_dt = TransDB.Instance.SelectDataTable(query);
                    dt.Columns.Add("NoProps");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        temp = XMLObjects.DeserializeObjectWithCheck<VisitEarNoseThrostProps>(temp_dt.Rows[i][0].ToString(), "VisitEarNoseThrostProps");
                        if (temp != null)
                        {
                            dt.Rows[i]["NoProps"] = temp.NoProps;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            return dt;
        }

        #endregion


        public override Dictionary<string, int> GetColumnsHeaders()
        {
            return base.GetColumnsHeaders();
        }


        /// <summary>
        /// When _audio is null, or building its query throws, the audiogram part is an empty string
        /// and only the visit is saved. Returns the ExecuteTrans result, or false when building the
        /// batch throws.
        /// </summary>
        public static bool AddVisit(Visit _vis, Patient pat, int pID, EarAudioGraph _audio)
        {
            bool isSuccessful = false;
            try
            {                
                string query = Visit.AddVisit_UpdatePatientInfo_Doctor_query(_vis, pat, pID);
                query += EarAudioGraph.AddEarAudioGraph_query(_audio);

                isSuccessful = TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return isSuccessful;
        }


        public static bool UpdateVisit(Visit _vis, int _id, Patient pat, int pID, EarAudioGraph _audio)
        {
            bool isSuccessful = false;
            try
            {
                string query = Visit.UpdateVisit_UpdatePatientInfo_Doctor_query(_vis, _id, pat, pID);

                // Uses the audiogram's own AID as the row key; an audiogram not stored yet is
                // inserted, and a visit without one adds nothing.
                if (_audio != null)
                    query += EarAudioGraph.Is_Exist(_audio.AID) ? EarAudioGraph.UpdateEarAudioGraph_query(_audio, _audio.AID) : EarAudioGraph.AddEarAudioGraph_query(_audio);

                // The visit update and the audiogram save run as one batch. The result is false if
                // ExecuteTrans reports failure or building the batch throws.
                isSuccessful = TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return isSuccessful;
        }
    }
}
