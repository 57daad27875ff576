/*
 * Loads, checks and saves rows of the Appointment table. Every database call goes through three
 * private wrappers: Scalar, Table and Exec. Each wrapper shows any error in a message box and
 * returns null, an empty table or false, so callers get a failure value instead of an exception.
 * Values builds the ten parameters in one order for both insert and update. The list query builds
 * its WHERE clause by numbering parameters as it appends them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BL;
using DAL;

namespace ClinicApp.DBC
{
    /// <summary>An appointment (table Appointment); pID -1 is a name with no registered patient.</summary>
    public class Appointment
    {
        public int AID { get; set; }
        public int PID { get; set; }
        public string PName { get; set; }
        public DateTime ADate { get; set; }
        public DateTime ATime { get; set; }
        public int AState { get; set; }
        public string VState { get; set; }
        public string Info { get; set; }
        public string Tag { get; set; }
        public int APeriod { get; set; }

        private string validation_text;
        /// <summary>
        /// Only Is_Valid and Is_Exist set this text, and nothing clears it, so it keeps the last
        /// message.
        /// </summary>
        public string Validation_Text { get { return validation_text; } }

        /// <summary>A name is required.</summary>
        public bool Is_Valid
        {
            get
            {
                // Reading Is_Valid sets the message as a side effect. A null or empty name gives
                // label 12.
                if (string.IsNullOrEmpty(PName))
                    validation_text = new TextLabelTools().GetTextLabel(12);
                return !string.IsNullOrEmpty(PName);
            }
        }

        /// <summary>True when the aID is taken (also sets the message); errors read as taken.</summary>
        public bool Is_Exist()
        {
            object n = Scalar("SELECT COUNT(aID) FROM Appointment WHERE aID=@p0", AID);
            // A failed query gives null, which falls through to "taken". A save is therefore
            // refused rather than attempted.
            if (n != null && Convert.ToInt32(n) == 0)
                return false;
            validation_text = new TextLabelTools().GetTextLabel(20);
            return true;
        }

        private static object Scalar(string sql, params object[] values)
        {
            try { return TransDB.Instance.SelectScaler(sql, values); }
            catch (Exception ex) { MyTools.ShowError(ex); return null; }
        }

        private static DataTable Table(string sql, params object[] values)
        {
            try { return TransDB.Instance.SelectDataTable(sql, values); }
            catch (Exception ex) { MyTools.ShowError(ex); return new DataTable(); }
        }

        private static bool Exec(string sql, params object[] values)
        {
            try { return TransDB.Instance.ExecuteTrans(sql, values); }
            catch (Exception ex) { MyTools.ShowError(ex); return false; }
        }

        private object[] Values(int aID)
        {
            // the time is kept to the minute, as the picker shows it
            return new object[] { aID, PID, PName, ADate.Date, ATime.AddSeconds(-ATime.Second).AddMilliseconds(-ATime.Millisecond), AState, VState, Info, Tag, APeriod };
        }

        public static int GetNewAppointmenttID()
        {
            // MAX+1: with ids 1, 2 and 7 the next id is 8, and an empty table gives 1. -1 means
            // the query failed.
            object id = Scalar("SELECT COALESCE(MAX(aID),0)+1 FROM Appointment");
            return id == null ? -1 : Convert.ToInt32(id);
        }

        public static int GetAppointmentCount()
        {
            // A failed query gives null, which is counted as 0.
            return Convert.ToInt32(Scalar("SELECT COUNT(aID) FROM Appointment") ?? 0);
        }

        /// <summary>
        /// The appointments of the date's day (or its month, or of every date when allPatientApp),
        /// filtered by filter[0] appointment states and [1] visit states (one digit each),
        /// [2] period "0"/"1" and [3] a part of the name; null or "" means no filter.
        /// </summary>
        public static DataTable GetAllAppointmentByDateAsDataTable(DateTime date, string[] filter, bool byMonth, bool allPatientApp)
        {
            List<object> v = new List<object>();
            // p appends a value and returns its name. In day mode, @p0 and @p1 are the day bounds,
            // so filter[0] "13" adds "A.aState IN (@p2,@p3)" with the strings "1" and "3".
            Func<object, string> p = x => { v.Add(x); return "@p" + (v.Count - 1); };
            string where = " WHERE 1=1";
            // allPatientApp adds no date condition and takes precedence over byMonth.
            if (allPatientApp) { }
            else if (byMonth)
                where += " AND YEAR(A.aDate)=" + p(date.Year) + " AND MONTH(A.aDate)=" + p(date.Month);
            else
                where += " AND A.aDate>=" + p(date.Date) + " AND A.aDate<" + p(date.Date.AddDays(1));
            // filter must have at least four entries. A null or empty entry adds no condition.
            if (!string.IsNullOrEmpty(filter[0]))
                where += " AND A.aState IN (" + string.Join(",", filter[0].Select(c => p(c.ToString()))) + ")";
            if (!string.IsNullOrEmpty(filter[1]))
                where += " AND A.vState IN (" + string.Join(",", filter[1].Select(c => p(c.ToString()))) + ")";
            if (!string.IsNullOrEmpty(filter[2]))
                where += " AND A.aPeriod=" + p(filter[2]);
            // The name part is sent as a parameter with % on both sides, so it matches anywhere in
            // pName.
            if (!string.IsNullOrEmpty(filter[3]))
                where += " AND A.pName LIKE " + p("%" + filter[3] + "%");
            return Table("SELECT A.aID, A.pID, A.pName, P.fullName, A.aDate, A.aTime, A.aPeriod, A.aState, A.vState, A.info, A.tag" +
                " FROM Appointment A LEFT JOIN Patient P ON A.pID=P.pID" + where + " ORDER BY A.aDate, CAST(A.aTime AS TIME)", v.ToArray());
        }

        public static Appointment GetAppointmentById(int aID)
        {
            // A failed query and an unknown id both end in null, because Table returns an empty
            // table on error.
            DataTable t = Table("SELECT * FROM Appointment WHERE aID=@p0", aID);
            if (t.Rows.Count == 0)
                return null;
            DataRow r = t.Rows[0];
            return new Appointment
            {
                AID = aID, PID = Convert.ToInt32(r["pID"]), PName = r["pName"].ToString(),
                ADate = Convert.ToDateTime(r["aDate"]), ATime = Convert.ToDateTime(r["aTime"]),
                AState = Convert.ToInt32(r["aState"]), VState = r["vState"].ToString(),
                Info = r["info"].ToString(), Tag = r["tag"].ToString(), APeriod = Convert.ToInt32(r["aPeriod"])
            };
        }

        /// <summary>Another appointment on the same date at the same time (to the minute); errors read as a clash.</summary>
        public static bool CheckAppointmentDateTimeExist(Appointment app)
        {
            // Count returns -1 on error, so a failed check also reads as a clash.
            return Count(app, "") != 0;
        }

        /// <summary>Another appointment on the same date and time in the same state.</summary>
        public static bool CheckAppointmentStatExist(Appointment app)
        {
            // @p3 is aState, which Count always passes as the fourth value. The plain check leaves
            // it unused in its SQL.
            return Count(app, " AND aState=@p3") != 0;
        }

        private static int Count(Appointment app, string more)
        {
            // aID<>@p2 excludes the appointment itself, so an edit does not clash with its own
            // row. The TimeSpan holds only hour and minute, so it matches stored times whose
            // seconds are zero, as Values stores them.
            object n = Scalar("SELECT COUNT(aID) FROM Appointment WHERE aDate=@p0 AND CAST(aTime AS TIME)=@p1 AND aID<>@p2" + more,
                app.ADate.Date, new TimeSpan(app.ATime.Hour, app.ATime.Minute, 0), app.AID, app.AState);
            return n == null ? -1 : Convert.ToInt32(n);
        }

        public static bool AddAppointment(Appointment app)
        {
            // The INSERT lists no columns, so the ten values must follow the table's column order.
            return Exec("INSERT INTO Appointment VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", app.Values(app.AID));
        }

        public static bool UpdateAppointment(Appointment app, int aID)
        {
            // The aID argument picks the row, and no column is set to it, so the row keeps its id.
            return Exec("UPDATE Appointment SET pID=@p1, pName=@p2, aDate=@p3, aTime=@p4, aState=@p5, vState=@p6, info=@p7, tag=@p8, aPeriod=@p9 WHERE aID=@p0", app.Values(aID));
        }

        public static bool DeleteAppointment(int aID)
        {
            return Exec("DELETE FROM Appointment WHERE aID=@p0", aID);
        }

        public static bool UpdatePatientIDByAppointmentID(int aID, int pID)
        {
            // Only pID changes. The stored name and other fields stay as they are.
            return Exec("UPDATE Appointment SET pID=@p1 WHERE aID=@p0", aID, pID);
        }
    }
}
