/*
 * Loads, checks and saves clinic expenses in the ClinicOutLay table, whose typeID refers to a
 * PublicValues row. As in Appointment, private wrappers show any database error in a message box
 * and return null, an empty table or false. Both list methods go through Select. Select builds its
 * WHERE clause from optional filters and collects all parameter values in one list, v.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BL;
using DAL;

namespace ClinicApp.DBC
{
    /// <summary>A clinic expense (table ClinicOutLay); its type is a PublicValues row of type "OutLayType".</summary>
    public class ClinicOutLay
    {
        public int OutID { get; set; }
        public DateTime OutDate { get; set; }
        public int TypeID { get; set; }
        public float Value { get; set; }
        public string Info { get; set; }

        private string validation_text;
        public string Validation_text { get { return validation_text; } }

        /// <summary>A type and a value are required (-1 stands for none).</summary>
        public bool Is_valid
        {
            get
            {
                // Only the first failing rule sets the message. TypeID -1 with Value -5 gives
                // label 397, not 249. Zero passes both rules.
                if (TypeID < 0)
                    validation_text = new TextLabelTools().GetTextLabel(397);
                else if (Value < 0)
                    validation_text = new TextLabelTools().GetTextLabel(249);
                return TypeID >= 0 && Value >= 0;
            }
        }

        /// <summary>True when the outID is taken (also sets the message); errors read as taken.</summary>
        public bool Is_Exist()
        {
            // A failed query gives null, which reads as taken.
            object n = Scalar("SELECT COUNT(outID) FROM ClinicOutLay WHERE outID=@p0", OutID);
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

        public static int GetNewClinicOutLayID()
        {
            // MAX+1, or -1 when the query failed.
            object id = Scalar("SELECT COALESCE(MAX(outID),0)+1 FROM ClinicOutLay");
            return id == null ? -1 : Convert.ToInt32(id);
        }

        public static int GetClinicOutLayCount()
        {
            // A failed query gives null, which is counted as 0.
            return Convert.ToInt32(Scalar("SELECT COUNT(outID) FROM ClinicOutLay") ?? 0);
        }

        public static ClinicOutLay GetClinicOutLayById(int outID)
        {
            DataTable t = Table("SELECT * FROM ClinicOutLay WHERE outID=@p0", outID);
            if (t.Rows.Count == 0)
                return null;
            DataRow r = t.Rows[0];
            return new ClinicOutLay
            {
                OutID = outID, OutDate = Convert.ToDateTime(r["outDate"]), TypeID = Convert.ToInt32(r["typeID"]),
                Value = Convert.ToSingle(r["value"]), Info = r["info"].ToString()
            };
        }

        public static bool AddClinicOutLay(ClinicOutLay o)
        {
            // The INSERT lists no columns, so these five values must follow the table's column
            // order.
            return Exec("INSERT INTO ClinicOutLay VALUES (@p0, @p1, @p2, @p3, @p4)", o.OutID, o.OutDate, o.TypeID, o.Value, o.Info);
        }

        public static bool UpdateClinicOutLay(ClinicOutLay o, int outID)
        {
            // @p0 is the outID argument, which picks the row. The object's OutID is not written.
            return Exec("UPDATE ClinicOutLay SET outDate=@p1, typeID=@p2, value=@p3, info=@p4 WHERE outID=@p0", outID, o.OutDate, o.TypeID, o.Value, o.Info);
        }

        /// <summary>Expenses by filter: typeID, year, month, dateFrom, dateTo ("" or null: no filter).</summary>
        public static DataTable GetAllClinicOutLayAsDataTable(string[] filter)
        {
            // filter needs five entries, in order: typeID, year, month, from, to.
            return Select(filter[0], filter[1], filter[2], filter[3], filter[4]);
        }

        /// <summary>Expenses for the ledger by filter: year, month, dateFrom, dateTo.</summary>
        public static DataTable GetAllClinicOutLayAsDataTable_ForClinic(string[] filter)
        {
            // A null typeID leaves out the type condition. This filter has four entries, starting
            // at year.
            return Select(null, filter[0], filter[1], filter[2], filter[3]);
        }

        /// <summary>outID, typeID, tName, outDate, value, info; dates as the current culture writes them.</summary>
        private static DataTable Select(string typeID, string year, string month, string from, string to)
        {
            List<object> v = new List<object>();
            // v is passed to VisitPayment.Filter along with each condition text, and the date
            // conditions below take their numbers from whatever v holds at that point.
            string query = "SELECT O.outID, O.typeID, V.vName AS tName, O.outDate, O.value, O.info FROM ClinicOutLay O LEFT JOIN PublicValues V ON O.typeID=V.vID WHERE 1=1"
                + VisitPayment.Filter(" AND O.typeID=@p", typeID, v) + VisitPayment.Filter(" AND YEAR(O.outDate)=@p", year, v)
                + VisitPayment.Filter(" AND MONTH(O.outDate)=@p", month, v);
            // The @p number is v.Count before the Add. If v already holds two values, the start
            // date becomes @p2. The text is parsed in the current culture, and only its day is
            // kept.
            if (from != null) { query += " AND O.outDate>=@p" + v.Count; v.Add(DateTime.Parse(from).Date); }
            // One day is added and compared with <, so the whole end day is included, whatever its
            // time part.
            if (to != null) { query += " AND O.outDate<@p" + v.Count; v.Add(DateTime.Parse(to).Date.AddDays(1)); }
            // Sorting by outID after outDate keeps expenses of the same moment in entry order.
            return Table(query + " ORDER BY O.outDate, O.outID", v.ToArray());
        }
    }
}
