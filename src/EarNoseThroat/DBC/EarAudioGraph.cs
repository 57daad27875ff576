/*
 * Maps one row of the EarAudioGraph table, together with its points in a Shapes object, and builds
 * the SQL that saves it. Readers such as GetEarAudioGraphById fetch a row and pass it to
 * MatchEarAudioGraph, which also loads the points. AddEarAudioGraph_query and
 * UpdateEarAudioGraph_query return text only, with the points' statements appended; callers join
 * that text with other statements and run it in one TransDB.Instance.ExecuteTrans call.
 * DeleteEarAudioGraph runs its own batch. Once the instance's is_valid turns false, the AID, VID
 * and Drawingshapes setters ignore new values.
 */
using System;
using System.Data;
using ClinicApp.DBC;
using BL;
using DAL;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ClinicApp.EarNoseThroat.DBC
{
    public class EarAudioGraph
    {
        #region Properties

        private int aID;
        /// <summary>
        /// Stores the value only while is_valid is true. After the instance Is_Exist has found the
        /// id, assignments are dropped without error. MatchEarAudioGraph writes the field aID
        /// directly and so bypasses this gate.
        /// </summary>
        public int AID
        {
            get { return aID; }
            set 
            {
                if (is_valid)
                {
                    aID = value; 
                    if (aID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(21);
                        is_valid = false;
                    }
                }           
            }
        }
        private int vID;
        public int VID
        {
            get { return vID; }
            set 
            {
                if (is_valid)
                {
                    vID = value;
                    if (vID.ToString().Trim() == string.Empty)
                    {
                        validation_text = new TextLabelTools().GetTextLabel(21);
                        is_valid = false;
                    }
                }
            }
        }
        private string odaudio;
        public string Odaudio
        {
            get { return odaudio; }
            set 
            {
                odaudio = value;
            }
        }
        private string ogaudio;
        public string Ogaudio
        {
            get { return ogaudio; }
            set
            {
                ogaudio = value;             
            }
        }
        private string indice;
        public string Indice
        {
            get { return indice; }
            set 
            {
                indice = value;
            }
        }
        private string binEn;
        public string BinEn
        {
            get { return binEn; }
            set
            {
                binEn = value;             
            }
        }
        private bool d250;
        public bool D250
        {
            get { return d250; }
            set
            {
                d250 = value;             
            }
        }
        private bool d500;
        public bool D500
        {
            get { return d500; }
            set
            {
                d500 = value;             
            }
        }
        private bool d1000;
        public bool D1000
        {
            get { return d1000; }
            set
            {
                d1000 = value;             
            }
        }
        private bool d2000;
        public bool D2000
        {
            get { return d2000; }
            set
            {
                d2000 = value;             
            }
        }
        private bool d4000;
        public bool D4000
        {
            get { return d4000; }
            set
            {
                d4000 = value;             
            }
        }
        private bool g250;
        public bool G250
        {
            get { return g250; }
            set
            {
                g250 = value;             
            }
        }
        private bool g500;
        public bool G500
        {
            get { return g500; }
            set
            {
                g500 = value;             
            }
        }
        private bool g1000;
        public bool G1000
        {
            get { return g1000; }
            set
            {
                g1000 = value;             
            }
        }
        private bool g2000;
        public bool G2000
        {
            get { return g2000; }
            set
            {
                g2000 = value;             
            }
        }
        private bool g4000;
        public bool G4000
        {
            get { return g4000; }
            set
            {
                g4000 = value;             
            }
        }
        private string machine;
        public string Machine
        {
            get { return machine; }
            set
            {
                machine = value;             
            }
        }
        private string info;
        public string Info
        {
            get { return info; }
            set
            {
                info = value;             
            }
        }
        private string tester;
        public string Tester
        {
            get { return tester; }
            set
            {
                tester = value;             
            }
        }
        private Shapes drawingshapes;
        /// <summary>
        /// Same gate as AID. A Shapes assigned after is_valid turned false is lost, and the save
        /// queries use the earlier one. If none was set, the add query throws inside its try and
        /// returns an empty string.
        /// </summary>
        public Shapes Drawingshapes
        {
            get { return drawingshapes; }
            set 
            {
                if (is_valid)
                {
                    drawingshapes = value;
                }
            }
        }
        /// <summary>
        /// Set to true by the constructor. Within this class it is only ever set to false, in the
        /// AID and VID setters and in the instance Is_Exist, and nothing here sets it back.
        /// </summary>
        private bool is_valid;
        public bool Is_valid
        {
            get { return is_valid; }
        }

        /// <summary>
        /// saves text of the error found
        /// </summary>
        private string validation_text;
        public string Validation_text
        {
            get { return validation_text; }
        }

        
        #endregion

        public EarAudioGraph()
        {
            this.is_valid = true;
        }

        #region Business
        /// <summary>
        /// save validation text of the error found 
        /// </summary>
        /// <returns>true if audio exist</returns>
        public bool Is_Exist()
        {
            // Counts rows with this instance's aID. A match also marks the instance invalid and
            // stores text label 21 as validation_text, which then blocks later AID, VID and
            // Drawingshapes assignments.
            try
            {
                string query = "SELECT COUNT(aID) FROM EarAudioGraph WHERE aID = " + this.aID + " ";

                object x = TransDB.Instance.SelectScaler(query);
                if (x != null && Convert.ToInt32(x) > 0)
                {
                    validation_text = new TextLabelTools().GetTextLabel(21);
                    is_valid = false;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Reached only after an exception, so a failed check reports the id as existing.
            return true;
        }

        /// <summary>
        /// Runs the same count as the instance method but changes no state. It also returns true
        /// when the query fails, which makes UpdateVisit take the UPDATE path.
        /// </summary>
        public static bool Is_Exist(int _id)
        {
            try
            {
                string query = "SELECT COUNT(aID) FROM EarAudioGraph WHERE aID = " + _id;

                object x = TransDB.Instance.SelectScaler(query);
                if (x != null && Convert.ToInt32(x) > 0)
                {                   
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return true;
        }

        /// <summary>
        /// determine the id of the last audio +1
        /// </summary>
        /// <returns>id of audio</returns>
        public static int GetNewEarAudioGraphID()
        {
            try
            {
                // ISNULL turns the MAX of an empty table into 0, so the first id is 1. With ids 1,
                // 2 and 7 present the result is 8, so gaps are not reused.
                String query = "SELECT ISNULL(MAX(aID),0) + 1 FROM EarAudioGraph";
                object obj = TransDB.Instance.SelectScaler(query);

                if (obj != null)
                    return Convert.ToInt32(obj);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // -1 comes back when the query throws or returns null.
            return -1;
        }

        /// <summary>
        /// convert datarow to audio
        /// </summary>
        /// <returns>converted audio</returns>
        public static EarAudioGraph MatchEarAudioGraph(DataRow dr)
        {
            // Fills a new object from an EarAudioGraph row, then loads its points with a further
            // query keyed by aID. aID goes straight into the field and the rest through the
            // setters; is_valid is still true on a new object, so the gated setters take effect. A
            // bad column stops the filling there, shows the error and returns the partly filled
            // object rather than null.
            EarAudioGraph audio = new EarAudioGraph();
            try
            {
                audio.aID = Convert.ToInt32(dr["aID"]);
                audio.VID = Convert.ToInt32(dr["vID"]);
                audio.Odaudio = dr["odaudio"].ToString();
                audio.Ogaudio = dr["ogaudio"].ToString();
                audio.Indice = dr["indice"].ToString();
                audio.BinEn = dr["binEn"].ToString();
                audio.D250 = Convert.ToBoolean(dr["d250"]);
                audio.D500 = Convert.ToBoolean(dr["d500"]);
                audio.D1000 = Convert.ToBoolean(dr["d1000"]);
                audio.D2000 = Convert.ToBoolean(dr["d2000"]);
                audio.D4000 = Convert.ToBoolean(dr["d4000"]);
                audio.G250 = Convert.ToBoolean(dr["g250"]);
                audio.G500 = Convert.ToBoolean(dr["g500"]);
                audio.G1000 = Convert.ToBoolean(dr["g1000"]);      
                audio.G2000 = Convert.ToBoolean(dr["g2000"]);
                audio.G4000 = Convert.ToBoolean(dr["g4000"]);
                audio.Machine= dr["machine"].ToString();
                audio.Info = dr["info"].ToString();
                audio.Tester = dr["tester"].ToString();
                audio.Drawingshapes = new Shapes();
                audio.Drawingshapes.GetShapesByGraphID(audio.aID);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return audio;
        }


        /// <summary>
        /// Rows come ordered by aID and without their points. The result is null when the query
        /// fails.
        /// </summary>
        public static DataTable GetAllEarAudioGraphAsDataTable()
        {
            DataTable dt = null;
            try
            {
                string query = "SELECT * FROM EarAudioGraph ORDER BY aID";
                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }


        /// <summary>
        /// gets the audio with the recived id
        /// </summary>
        /// <param name="_id">audio id</param>
        public static EarAudioGraph GetEarAudioGraphById(int _id)
        {
            EarAudioGraph audio = null;
            try
            {
                // The result is null when no row has this id or the query fails.
                string filter = "SELECT * FROM EarAudioGraph WHERE aID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(filter);

                if (dt.Rows.Count > 0)
                {
                    audio = MatchEarAudioGraph(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return audio;
        }


        /// <summary>
        /// gets the audio of the recived visit id
        /// </summary>
        /// <param name="_id">visit id</param>
        public static EarAudioGraph GetEarAudioGraphByVisitId(int _id)
        {
            EarAudioGraph audio = null;
            try
            {
                // Several rows can share a vID, and only the first returned row is used. Without
                // ORDER BY, the database decides which row comes first.
                string filter = "SELECT * FROM EarAudioGraph WHERE vID = " + _id;
                DataTable dt = TransDB.Instance.SelectDataTable(filter);

                if (dt.Rows.Count > 0)
                {
                    audio = MatchEarAudioGraph(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return audio;
        }


        private static string SqlText(string _value)
        {
            return _value == null ? "" : _value.Replace("'", "''");
        }


        /// <summary>
        /// Returns an empty string for a null audiogram, which lets AddVisit save a visit without
        /// one. The VALUES list is positional and puts tester before info, so it has to follow the
        /// table's column order.
        /// </summary>
        public static string AddEarAudioGraph_query(EarAudioGraph _audio)
        {
            string query="";
            try
            {
              
                if (_audio != null)
                {
                    query = " INSERT INTO EarAudioGraph VALUES (";
                        query += _audio.AID + ",";
                        query += _audio.VID + ",";
                        query += "'" + SqlText(_audio.Odaudio) + "',";
                        query += "'" + SqlText(_audio.Ogaudio) + "',";
                        query += "'" + SqlText(_audio.Indice) + "',";
                        query += "'" + SqlText(_audio.BinEn) + "',";
                        // A bool concatenates as True or False, so each flag column receives the
                        // quoted text 'True' or 'False', which SQL Server converts to a bit.
                        query += "'" + _audio.D250 + "',";
                        query += "'" + _audio.D500 + "',";
                        query += "'" + _audio.D1000 + "',";
                        query += "'" + _audio.D2000 + "',";
                        query += "'" + _audio.D4000 + "',";
                        query += "'" + _audio.G250 + "',";
                        query += "'" + _audio.G500 + "',";
                        query += "'" + _audio.G1000 + "',";
                        query += "'" + _audio.G2000 + "',";
                        query += "'" + _audio.G4000 + "',";
                        query += "'" + SqlText(_audio.Machine) + "',";
                        query += "'" + SqlText(_audio.Tester) + "',";
                        query += "'" + SqlText(_audio.Info) + "'); ";

                    // Points are written under AID, the key GetShapesByGraphID reads them by. A
                    // null Drawingshapes throws here, so the catch returns an empty string and the
                    // audiogram row is dropped along with its points.
                    query += _audio.Drawingshapes.AddShapes_query(_audio.AID);                   
                }
                return query;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }


        public static string UpdateEarAudioGraph_query(EarAudioGraph _audio, int _id)
        {
            string query="";
            try
            {
                
                if (_audio != null)
                {
                    // Rewrites every column, the key included, on the row that _id selects.
                    query = " UPDATE EarAudioGraph SET ";
                        query += "  aID =" + _audio.AID + "";
                        query += ", vID=" + _audio.VID + "";
                        query += ", odaudio='" + SqlText(_audio.Odaudio) + "'";
                        query += ", ogaudio='" + SqlText(_audio.Ogaudio) + "'";
                        query += ", indice='" + SqlText(_audio.Indice) + "'";
                        query += ", binEn='" + SqlText(_audio.BinEn) + "'";
                        query += ", d250='" + _audio.D250 + "'";
                        query += ", d500='" + _audio.D500 + "'";
                        query += ", d1000='" + _audio.D1000 + "'";
                        query += ", d2000='" + _audio.D2000 + "'";
                        query += ", d4000='" + _audio.D4000 + "'";
                        query += ", g250='" + _audio.G250 + "'";
                        query += ", g500='" + _audio.G500 + "'";
                        query += ", g1000='" + _audio.G1000 + "'";
                        query += ", g2000='" + _audio.G2000 + "'";
                        query += ", g4000='" + _audio.G4000 + "'";
                        query += ", machine='" + SqlText(_audio.Machine) + "'";
                        query += ", tester='" + SqlText(_audio.Tester) + "'";
                        query += ", info='" + SqlText(_audio.Info) + "' ";
                  // _id picks the row to change, while aID in SET may give it a new id; the old
                  // id's points are removed and the new ones are added under the new AID.
                  query += " WHERE aID = " + _id + " ; ";

                  // The delete comes before the add, so the old points are cleared first. In the
                  // reverse order, the new points would be deleted too whenever AID equals _id.
                  query += _audio.Drawingshapes.DeleteShapesByGraphID_query(_id);
                  query += _audio.Drawingshapes.AddShapes_query(_audio.AID);   
                }
                return query;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return "";
        }


        /// <summary>
        /// Removes the audiogram row and its points in one batch of its own. It returns the
        /// ExecuteTrans result, or false when building or running the batch throws.
        /// </summary>
        public static bool DeleteEarAudioGraph(int _id)
        {
            bool isSuccessful = false;
            try
            {
                string query = " DELETE FROM EarAudioGraph WHERE aID = " + _id + " ; ";
                // A new, empty Shapes is used only to get the delete text, which depends on no
                // marks.
                query += new Shapes().DeleteShapesByGraphID_query(_id);
                return TransDB.Instance.ExecuteTrans(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return isSuccessful;
        }


        /// <summary>
        /// Unlike GetEarAudioGraphByVisitId, this returns every row for the visit, as a DataTable
        /// without points. The result is null on failure.
        /// </summary>
        public static DataTable GetAllEarAudioGraphByVisitID(int vId)
        {
            DataTable dt = null;
            try
            {
                string query = "";
                query = " SELECT * FROM EarAudioGraph " +
                        "   WHERE  vID=" + vId;
                 
                dt = TransDB.Instance.SelectDataTable(query);
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            return dt;
        }

        #endregion      
    }
}
