/*
 * Extends the clinic's generic visit record with eye-examination data that is stored as serialized
 * text in the visit's otherProps column. The ExtraProperties accessor turns a VisitEyeProps object
 * into that text and back. The two query methods read the visit rows and then, in a second query,
 * the otherProps values. They append one string column per VisitEyeProps field and copy each
 * decoded record into the row at the same position, so callers get one flat table.
 * GetColumnsHeaders adds three label entries to the header set the base visit class supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.Ophthalmology.DBC
{
    /// <summary>
    /// Holds the eye-examination values of one visit as plain strings, with separate left (L) and
    /// right (R) fields per measurement. The serialization calls in VisitEye read and write whole
    /// instances of this class. Both query methods copy each field into a table column of the same
    /// name, so adding or renaming a field means editing the column list and the copy block in both
    /// methods as well.
    /// </summary>
    public class VisitEyeProps
    {
        //Left Eye
        public string VisualCapabilitiesL;
        public string EyeMovementsL;
        public string TearsSystemL;
        public string EyelidsL;
        public string FromPieceTestL;
        public string FronHouseCornerL;
        public string FarSquintDegreeL;
        public string NearSquintDegreeL;
        public string SquintwithGlassDegreeL;
        public string SquintNoGlassDegreeL;
        public string EyePressureL;
        public string EyeBottomL;
        //RightEye
        public string VisualCapabilitiesR;
        public string EyeMovementsR;
        public string TearsSystemR;
        public string EyelidsR;
        public string FromPieceTestR;
        public string FronHouseCornerR;
        public string FarSquintDegreeR;
        public string NearSquintDegreeR;
        public string SquintwithGlassDegreeR;
        public string SquintNoGlassDegreeR;
        public string EyePressureR;
        public string EyeBottomR;

        //Distant
        public string DistantLSph;
        public string DistantLCyl;
        public string DistantLAx;
        public string DistantLPrism;
        public string DistantLBase;
        public string DistantLIpd;
        public string DistantRSph;
        public string DistantRCyl;
        public string DistantRAx;
        public string DistantRPrism;
        public string DistantRBase;
        public string DistantRIpd;
        //Near
        public string NearLSph;
        public string NearLCyl;
        public string NearLAx;
        public string NearLPrism;
        public string NearLBase;
        public string NearLIpd;
        public string NearRSph;
        public string NearRCyl;
        public string NearRAx;
        public string NearRPrism;
        public string NearRBase;
        public string NearRIpd;

        //Contact lens
        public string LensesType;

    }
    /// <summary>
    /// Eye-clinic visit that inherits the shared Visit record and adds the VisitEyeProps payload
    /// plus flattened table views of it.
    /// </summary>
    public class VisitEye : ClinicApp.DBC.Visit
    {
        public VisitEye() : base() { }

        /// <summary>
        /// Exposes the extra visit data as a VisitEyeProps instance, stored as serialized text in
        /// extraPropsXML.
        /// </summary>
        public override object ExtraProperties
        {
            get
            {
                // Deserializes extraPropsXML on every read, so each call returns a new object
                // built from the stored text rather than extraPropsOBJ. Callers must assign the
                // edited object back for changes to be kept.
                return XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitEyeProps>(extraPropsXML, "VisitEyeProps");
            }
            set
            {
                // The cast throws InvalidCastException when a non-null value of another type is
                // assigned, before either field is touched.
                VisitEyeProps p = (VisitEyeProps)value;
                // Assigning null is ignored, so the object and text set by the last non-null
                // assignment stay in place.
                if (p != null)
                {
                    this.extraPropsOBJ = p;
                    // The object and its serialized text are updated together, so extraPropsOBJ
                    // and extraPropsXML always describe the same assignment.
                    this.extraPropsXML = XMLTools.XMLObjects.SerializeObject<VisitEyeProps>(p);
                }
            }
        }

        /// <summary>
        /// Returns every visit of one patient, ordered by vID, with the VisitEyeProps fields of
        /// each visit added as extra string columns. Any exception is passed to ShowError and not
        /// rethrown. The caller then gets null if the first query failed, or a partly filled table
        /// if a later step failed.
        /// </summary>
        public override DataTable GetVisitsByPatient(int _pId)
        {
            DataTable dt = null;
            try
            {
                VisitEyeProps p;
                // The patient id is an int, so the command text is the id's decimal digits. For
                // example, 42 gives "SELECT * FROM Visit WHERE pID=42 ORDER BY vID".
                string commandStr = "SELECT * FROM Visit WHERE pID=" + _pId + " ORDER BY vID";
                dt = DAL.TransDB.Instance.SelectDataTable(commandStr);
                // With no visits the table is returned as it came back, without any of the eye
                // columns, so consumers reading those columns must allow for that case.
                if (dt.Rows.Count > 0)
                {
                    // A second query with the same filter and ORDER BY returns the serialized
                    // payloads in the same row order as dt, which the positional pairing in the
                    // loop below relies on.
                    commandStr = "SELECT otherProps FROM Visit WHERE pID=" + _pId + " ORDER BY vID";
                    DataTable ed = DAL.TransDB.Instance.SelectDataTable(commandStr);
                    //Left Eye
                    dt.Columns.Add("VisualCapabilitiesL");
                    // Columns.Add with only a name creates string columns, matching the string
                    // fields they receive. All columns are added before any row is filled, and the
                    // new cells start as DBNull.
                    dt.Columns.Add("EyeMovementsL");
                    dt.Columns.Add("TearsSystemL");
                    dt.Columns.Add("EyelidsL");
                    dt.Columns.Add("FromPieceTestL");
                    dt.Columns.Add("FronHouseCornerL");
                    dt.Columns.Add("FarSquintDegreeL");
                    dt.Columns.Add("NearSquintDegreeL");
                    dt.Columns.Add("SquintwithGlassDegreeL");
                    dt.Columns.Add("SquintNoGlassDegreeL");
                    dt.Columns.Add("EyePressureL");
                    dt.Columns.Add("EyeBottomL");
                    //RightEye
                    dt.Columns.Add("VisualCapabilitiesR");
                    dt.Columns.Add("EyeMovementsR");
                    // This column is named with a lower-case r, while the copy step writes to
                    // "TearsSystemR". DataColumnCollection finds it because name lookup ignores
                    // case when only one column matches.
                    dt.Columns.Add("TearsSystemr");
                    dt.Columns.Add("EyelidsR");
                    dt.Columns.Add("FromPieceTestR");
                    dt.Columns.Add("FronHouseCornerR");
                    dt.Columns.Add("FarSquintDegreeR");
                    dt.Columns.Add("NearSquintDegreeR");
                    dt.Columns.Add("SquintwithGlassDegreeR");
                    dt.Columns.Add("SquintNoGlassDegreeR");
                    dt.Columns.Add("EyePressureR");
                    dt.Columns.Add("EyeBottomR");
                    //Distant
                    dt.Columns.Add("DistantLSph");
                    dt.Columns.Add("DistantLCyl");
                    dt.Columns.Add("DistantLAx");
                    dt.Columns.Add("DistantLPrism");
                    dt.Columns.Add("DistantLBase");
                    dt.Columns.Add("DistantLIpd");
                    dt.Columns.Add("DistantRSph");
                    dt.Columns.Add("DistantRCyl");
                    dt.Columns.Add("DistantRAx");
                    dt.Columns.Add("DistantRPrism");
                    dt.Columns.Add("DistantRBase");
                    dt.Columns.Add("DistantRIpd");
                     //Near
                    dt.Columns.Add("NearLSph");
                    dt.Columns.Add("NearLCyl");
                    dt.Columns.Add("NearLAx");
                    dt.Columns.Add("NearLPrism");
                    dt.Columns.Add("NearLBase");
                    dt.Columns.Add("NearLIpd");
                    dt.Columns.Add("NearRSph");
                    dt.Columns.Add("NearRCyl");
                    dt.Columns.Add("NearRAx");
                    dt.Columns.Add("NearRPrism");
                    dt.Columns.Add("NearRBase");
                    dt.Columns.Add("NearRIpd");
                    
                    //Contact Lens
                    dt.Columns.Add("LensesType");

                    // Walks dt's rows, so the row count of the first query sets how many payloads
                    // are read from ed.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Row i of ed is paired with row i of dt by position only; both queries
                        // order the visits by vID, so they return them in the same order. A missing
                        // row in ed throws and leaves the rest of the table unfilled.
                        p = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitEyeProps>(ed.Rows[i][0].ToString(), "VisitEyeProps");
                        // When deserialization yields null, every added column of that row keeps
                        // its initial DBNull, and the row is still returned with its base visit
                        // values.
                        if(p!=null)
                        {
                            //Lefty Eye
                            dt.Rows[i]["VisualCapabilitiesL"] = p.VisualCapabilitiesL;
                            dt.Rows[i]["EyeMovementsL"] = p.EyeMovementsL;
                            dt.Rows[i]["TearsSystemL"] = p.TearsSystemL;
                            dt.Rows[i]["EyelidsL"] = p.EyelidsL;
                            dt.Rows[i]["FromPieceTestL"] = p.FromPieceTestL;
                            dt.Rows[i]["FronHouseCornerL"] = p.FronHouseCornerL;
                            dt.Rows[i]["FarSquintDegreeL"] = p.FarSquintDegreeL;
                            dt.Rows[i]["NearSquintDegreeL"] = p.NearSquintDegreeL;
                            dt.Rows[i]["SquintwithGlassDegreeL"] = p.SquintwithGlassDegreeL;
                            dt.Rows[i]["SquintNoGlassDegreeL"] = p.SquintNoGlassDegreeL;
                            dt.Rows[i]["EyePressureL"] = p.EyePressureL;
                            dt.Rows[i]["EyeBottomL"] = p.EyeBottomL;
                            //RightEye
                            dt.Rows[i]["VisualCapabilitiesR"] = p.VisualCapabilitiesR;
                            dt.Rows[i]["EyeMovementsR"] = p.EyeMovementsR;
                            // Resolves to the "TearsSystemr" column through the case-insensitive
                            // lookup; a second column differing only in case would make this name
                            // ambiguous.
                            dt.Rows[i]["TearsSystemR"] = p.TearsSystemR;
                            dt.Rows[i]["EyelidsR"] = p.EyelidsR;
                            dt.Rows[i]["FromPieceTestR"] = p.FromPieceTestR;
                            dt.Rows[i]["FronHouseCornerR"] = p.FronHouseCornerR;
                            dt.Rows[i]["FarSquintDegreeR"] = p.FarSquintDegreeR;
                            dt.Rows[i]["NearSquintDegreeR"] = p.NearSquintDegreeR;
                            dt.Rows[i]["SquintwithGlassDegreeR"] = p.SquintwithGlassDegreeR;
                            dt.Rows[i]["SquintNoGlassDegreeR"] = p.SquintNoGlassDegreeR;
                            dt.Rows[i]["EyePressureR"] = p.EyePressureR;
                            dt.Rows[i]["EyeBottomR"] = p.EyeBottomR;
                            //Distant
                            dt.Rows[i]["DistantLSph"] = p.DistantLSph;
                            dt.Rows[i]["DistantLCyl"] = p.DistantLCyl;
                            dt.Rows[i]["DistantLAx"] = p.DistantLAx;
                            dt.Rows[i]["DistantLPrism"] = p.DistantLPrism;
                            dt.Rows[i]["DistantLBase"] = p.DistantLBase;
                            dt.Rows[i]["DistantLIpd"] = p.DistantLIpd;
                            dt.Rows[i]["DistantRSph"] = p.DistantRSph;
                            dt.Rows[i]["DistantRCyl"] = p.DistantRCyl;
                            dt.Rows[i]["DistantRAx"] = p.DistantRAx;
                            dt.Rows[i]["DistantRPrism"] = p.DistantRPrism;
                            dt.Rows[i]["DistantRBase"] = p.DistantRBase;
                            dt.Rows[i]["DistantRIpd"] = p.DistantRIpd;
                            //Near
                            dt.Rows[i]["NearLSph"] = p.NearLSph;
                            dt.Rows[i]["NearLCyl"] = p.NearLCyl;
                            dt.Rows[i]["NearLAx"] = p.NearLAx;
                            dt.Rows[i]["NearLPrism"] = p.NearLPrism;
                            dt.Rows[i]["NearLBase"] = p.NearLBase;
                            dt.Rows[i]["NearLIpd"] = p.NearLIpd;
                            dt.Rows[i]["NearRSph"] = p.NearRSph;
                            dt.Rows[i]["NearRCyl"] = p.NearRCyl;
                            dt.Rows[i]["NearRAx"] = p.NearRAx;
                            dt.Rows[i]["NearRPrism"] = p.NearRPrism;
                            dt.Rows[i]["NearRBase"] = p.NearRBase;
                            dt.Rows[i]["NearRIpd"] = p.NearRIpd;
                            //Contact Lens
                            dt.Rows[i]["LensesType"] = p.LensesType;



                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the error through the application's error display and then falls through
                // to return whatever dt holds at that point.
                BL.MyTools.ShowError(ex);
            }
            // Returns null only when the first select or anything before its assignment threw;
            // otherwise the table object is returned even if filling it stopped midway.
            return dt;
        }

        /// <summary>
        /// Same flattening as GetVisitsByPatient, but filtered by one visit id and without an ORDER
        /// BY. The result holds every Visit row whose vID matches, with the eye columns appended.
        /// </summary>
        public override DataTable GetVisitsByVisitID(int _vId)
        {
            DataTable dt = null;
            try
            {
                VisitEyeProps p;
                // The visit id is concatenated as an int. For example, 7 gives "SELECT * FROM
                // Visit WHERE vID=7".
                string commandStr = "SELECT * FROM Visit WHERE vID=" + _vId;
                dt = DAL.TransDB.Instance.SelectDataTable(commandStr);
                // An unmatched id returns the bare, empty result with no eye columns added.
                if(dt.Rows.Count>0)
                {
                    // Filters on the same vID as the first query, so row i of ed is read as the
                    // payload of row i of dt.
                    commandStr = "SELECT otherProps FROM Visit WHERE vID=" + _vId;
                    System.Data.DataTable ed = DAL.TransDB.Instance.SelectDataTable(commandStr);
                    
                    
                    //Left Eye
                    dt.Columns.Add("VisualCapabilitiesL");
                    dt.Columns.Add("EyeMovementsL");
                    dt.Columns.Add("TearsSystemL");
                    dt.Columns.Add("EyelidsL");
                    dt.Columns.Add("FromPieceTestL");
                    dt.Columns.Add("FronHouseCornerL");
                    dt.Columns.Add("FarSquintDegreeL");
                    dt.Columns.Add("NearSquintDegreeL");
                    dt.Columns.Add("SquintwithGlassDegreeL");
                    dt.Columns.Add("SquintNoGlassDegreeL");
                    dt.Columns.Add("EyePressureL");
                    dt.Columns.Add("EyeBottomL");
                    //RightEye
                    dt.Columns.Add("VisualCapabilitiesR");
                    dt.Columns.Add("EyeMovementsR");
                    // Same lower-case r as in GetVisitsByPatient; the later assignment to
                    // "TearsSystemR" reaches it through case-insensitive column lookup.
                    dt.Columns.Add("TearsSystemr");
                    dt.Columns.Add("EyelidsR");
                    dt.Columns.Add("FromPieceTestR");
                    dt.Columns.Add("FronHouseCornerR");
                    dt.Columns.Add("FarSquintDegreeR");
                    dt.Columns.Add("NearSquintDegreeR");
                    dt.Columns.Add("SquintwithGlassDegreeR");
                    dt.Columns.Add("SquintNoGlassDegreeR");
                    dt.Columns.Add("EyePressureR");
                    dt.Columns.Add("EyeBottomR");
                    //Distant
                    dt.Columns.Add("DistantLSph");
                    dt.Columns.Add("DistantLCyl");
                    dt.Columns.Add("DistantLAx");
                    dt.Columns.Add("DistantLPrism");
                    dt.Columns.Add("DistantLBase");
                    dt.Columns.Add("DistantLIpd");
                    dt.Columns.Add("DistantRSph");
                    dt.Columns.Add("DistantRCyl");
                    dt.Columns.Add("DistantRAx");
                    dt.Columns.Add("DistantRPrism");
                    dt.Columns.Add("DistantRBase");
                    dt.Columns.Add("DistantRIpd");
                     //Near
                    dt.Columns.Add("NearLSph");
                    dt.Columns.Add("NearLCyl");
                    dt.Columns.Add("NearLAx");
                    dt.Columns.Add("NearLPrism");
                    dt.Columns.Add("NearLBase");
                    dt.Columns.Add("NearLIpd");
                    dt.Columns.Add("NearRSph");
                    dt.Columns.Add("NearRCyl");
                    dt.Columns.Add("NearRAx");
                    dt.Columns.Add("NearRPrism");
                    dt.Columns.Add("NearRBase");
                    dt.Columns.Add("NearRIpd");
                    
                    //Contact Lens
                    dt.Columns.Add("LensesType");

                    // Pairs dt and ed row by row. If ed has fewer rows than dt, indexing ed
                    // throws, the catch reports it, and the remaining rows keep DBNull in the eye
                    // columns.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Reads the first and only selected column, otherProps, as text. ToString
                        // turns a database null into an empty string before it is handed to the
                        // deserializer.
                        p = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitEyeProps>(ed.Rows[i][0].ToString(), "VisitEyeProps");
                        // A null result leaves this row's added columns at DBNull and moves on to
                        // the next row.
                        if(p!=null)
                        {
                            //Lefty Eye
                            dt.Rows[i]["VisualCapabilitiesL"] = p.VisualCapabilitiesL;
                            dt.Rows[i]["EyeMovementsL"] = p.EyeMovementsL;
                            dt.Rows[i]["TearsSystemL"] = p.TearsSystemL;
                            dt.Rows[i]["EyelidsL"] = p.EyelidsL;
                            dt.Rows[i]["FromPieceTestL"] = p.FromPieceTestL;
                            dt.Rows[i]["FronHouseCornerL"] = p.FronHouseCornerL;
                            dt.Rows[i]["FarSquintDegreeL"] = p.FarSquintDegreeL;
                            dt.Rows[i]["NearSquintDegreeL"] = p.NearSquintDegreeL;
                            dt.Rows[i]["SquintwithGlassDegreeL"] = p.SquintwithGlassDegreeL;
                            dt.Rows[i]["SquintNoGlassDegreeL"] = p.SquintNoGlassDegreeL;
                            dt.Rows[i]["EyePressureL"] = p.EyePressureL;
                            dt.Rows[i]["EyeBottomL"] = p.EyeBottomL;
                            //RightEye
                            dt.Rows[i]["VisualCapabilitiesR"] = p.VisualCapabilitiesR;
                            dt.Rows[i]["EyeMovementsR"] = p.EyeMovementsR;
                            // Writes into the column created as "TearsSystemr" through
                            // case-insensitive name lookup.
                            dt.Rows[i]["TearsSystemR"] = p.TearsSystemR;
                            dt.Rows[i]["EyelidsR"] = p.EyelidsR;
                            dt.Rows[i]["FromPieceTestR"] = p.FromPieceTestR;
                            dt.Rows[i]["FronHouseCornerR"] = p.FronHouseCornerR;
                            dt.Rows[i]["FarSquintDegreeR"] = p.FarSquintDegreeR;
                            dt.Rows[i]["NearSquintDegreeR"] = p.NearSquintDegreeR;
                            dt.Rows[i]["SquintwithGlassDegreeR"] = p.SquintwithGlassDegreeR;
                            dt.Rows[i]["SquintNoGlassDegreeR"] = p.SquintNoGlassDegreeR;
                            dt.Rows[i]["EyePressureR"] = p.EyePressureR;
                            dt.Rows[i]["EyeBottomR"] = p.EyeBottomR;
                            //Distant
                            dt.Rows[i]["DistantLSph"] = p.DistantLSph;
                            dt.Rows[i]["DistantLCyl"] = p.DistantLCyl;
                            dt.Rows[i]["DistantLAx"] = p.DistantLAx;
                            dt.Rows[i]["DistantLPrism"] = p.DistantLPrism;
                            dt.Rows[i]["DistantLBase"] = p.DistantLBase;
                            dt.Rows[i]["DistantLIpd"] = p.DistantLIpd;
                            dt.Rows[i]["DistantRSph"] = p.DistantRSph;
                            dt.Rows[i]["DistantRCyl"] = p.DistantRCyl;
                            dt.Rows[i]["DistantRAx"] = p.DistantRAx;
                            dt.Rows[i]["DistantRPrism"] = p.DistantRPrism;
                            dt.Rows[i]["DistantRBase"] = p.DistantRBase;
                            dt.Rows[i]["DistantRIpd"] = p.DistantRIpd;
                            //Near
                            dt.Rows[i]["NearLSph"] = p.NearLSph;
                            dt.Rows[i]["NearLCyl"] = p.NearLCyl;
                            dt.Rows[i]["NearLAx"] = p.NearLAx;
                            dt.Rows[i]["NearLPrism"] = p.NearLPrism;
                            dt.Rows[i]["NearLBase"] = p.NearLBase;
                            dt.Rows[i]["NearLIpd"] = p.NearLIpd;
                            dt.Rows[i]["NearRSph"] = p.NearRSph;
                            dt.Rows[i]["NearRCyl"] = p.NearRCyl;
                            dt.Rows[i]["NearRAx"] = p.NearRAx;
                            dt.Rows[i]["NearRPrism"] = p.NearRPrism;
                            dt.Rows[i]["NearRBase"] = p.NearRBase;
                            dt.Rows[i]["NearRIpd"] = p.NearRIpd;
                            //Contact Lens
                            dt.Rows[i]["LensesType"] = p.LensesType;


                        }

                    }
                }
            }
            catch(Exception ex)
            {
                // Errors are shown and swallowed here as well, so the caller cannot tell a failed
                // load from a partly loaded table except by inspecting the result.
                BL.MyTools.ShowError(ex);
            }
            // Returns null if the first select threw, otherwise the table in whatever state it
            // reached.
            return dt;
        }
        /// <summary>
        /// Extends the base header set with three text labels, each paired with the value 100.
        /// </summary>
        public override Dictionary<string, int> GetColumnsHeaders()
        {
            BL.TextLabelTools tlt = new BL.TextLabelTools();
            // Starts from the headers the base Visit class returns, so the three eye entries
            // follow the base entries in the dictionary.
            Dictionary<string, int> cols = base.GetColumnsHeaders();
            // The label text is the dictionary key, so Add throws ArgumentException if a label
            // returns the same text as an existing key. That exception is not caught here.
            cols.Add(tlt.GetTextLabel(167), 100);
            cols.Add(tlt.GetTextLabel(168), 100);
            cols.Add(tlt.GetTextLabel(169), 100);
            // Returns the base dictionary object with the three entries added, not a copy.
            return cols;
        }
    }
}
