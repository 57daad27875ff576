/*
 * Opens a fresh connection for each call, runs one command with positional parameters and disposes
 * the connection before returning. The single Instance reads the "ClinicDB" entry when the type is
 * initialized. SelectDataTable and SelectScaler return results. ExecuteTrans runs a whole batch in
 * a transaction, rolling back and rethrowing on any error, so its callers see either a commit or
 * an exception.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DAL
{
    /// <summary>
    /// The program's one door to the database, over System.Data.Common with the provider and
    /// connection string named "ClinicDB" in App.config. New SQL passes its values as @p0, @p1, ...
    /// </summary>
    public class TransDB
    {
        public static TransDB Instance { get; } = new TransDB();

        private readonly DbProviderFactory factory;
        private readonly string connectionString;

        protected TransDB()
        {
            // When the entry is missing, cs is null and the next line throws.
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ClinicDB"];
            factory = DbProviderFactories.GetFactory(cs.ProviderName);
            connectionString = cs.ConnectionString;
        }

        private DbCommand CreateCommand(DbConnection con, string query, object[] values)
        {
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = query;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                // Names follow argument position: the first value is @p0, the tenth is @p9. The
                // SQL text must use these names.
                p.ParameterName = "@p" + i;
                // A null argument is sent as DBNull, so the column is stored as NULL.
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private DbConnection Open()
        {
            DbConnection con = factory.CreateConnection();
            con.ConnectionString = connectionString;
            con.Open();
            return con;
        }

        public DataTable SelectDataTable(string query, params object[] values)
        {
            using (DbConnection con = Open())
            using (DbDataReader reader = CreateCommand(con, query, values).ExecuteReader())
            {
                DataTable table = new DataTable();
                // Load reads every row before the reader and the connection are disposed, so the
                // table is usable afterwards.
                table.Load(reader);
                return table;
            }
        }

        public object SelectScaler(string query, params object[] values)
        {
            using (DbConnection con = Open())
                return CreateCommand(con, query, values).ExecuteScalar();
        }

        /// <summary>Runs a ';'-separated batch in one transaction; true when it is committed.</summary>
        public bool ExecuteTrans(string query, params object[] values)
        {
            using (DbConnection con = Open())
            using (DbTransaction trans = con.BeginTransaction())
            {
                try
                {
                    DbCommand cmd = CreateCommand(con, query, values);
                    cmd.Transaction = trans;
                    // The affected-row count is discarded. Success means only that no exception
                    // was thrown.
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    return true;
                }
                catch
                {
                    // Rolling back before rethrowing undoes any statements of the batch that had
                    // already run.
                    trans.Rollback();
                    throw;
                }
            }
        }
    }
}

namespace ClinicApp.DAL
{
    public class TransDB : global::DAL.TransDB { }
}
