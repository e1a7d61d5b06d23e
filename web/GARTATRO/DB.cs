/*
 * Each call opens a fresh connection and builds its command with the caller's parameters. Both are
 * disposed before returning. NewCommand resolves a named query, turning it into a stored procedure
 * call or replacing it with SQL text read from tsysDBObjects. Reads go through Fill, which loads
 * all rows into a DataTable.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Caching;

namespace GARTATRO
{
    /// <summary>
    /// Runs SQL against the database named by the "Database" connection string of web.config,
    /// through the ADO.NET provider that its providerName names. A named query is a stored
    /// procedure on SQL Server and a row of tsysDBObjects on SQL Compact.
    /// </summary>
    public static class DB
    {
        private static ConnectionStringSettings Settings
        {
            get { return ConfigurationManager.ConnectionStrings["Database"]; }
        }

        private static DbProviderFactory Factory
        {
            get { return DbProviderFactories.GetFactory(Settings.ProviderName); }
        }

        private static bool IsSqlServer
        {
            get
            {
                // An IsSqlServer flag in application state decides when it is present. Outside a
                // request, or when the flag is unset, the provider name is compared with
                // System.Data.SqlClient.
                object sql = HttpContext.Current == null ? null : HttpContext.Current.Application["IsSqlServer"];
                return sql != null ? (bool)sql : Settings.ProviderName == "System.Data.SqlClient";
            }
        }

        /// <summary>
        /// The caller owns the open connection and must dispose it.
        /// </summary>
        internal static DbConnection Open()
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = Settings.ConnectionString;
            connection.Open();
            return connection;
        }

        public static IDbDataParameter NewDBParameter(string name, object value)
        {
            DbParameter parameter = Factory.CreateParameter();
            parameter.ParameterName = name;
            // A null value becomes DBNull.Value so that it is sent as SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private static DbCommand NewCommand(DbConnection connection, string sql, bool storedQuery, IDbDataParameter[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            if (storedQuery && IsSqlServer)
            {
                command.CommandType = CommandType.StoredProcedure;
            }
            else if (storedQuery)
            {
                // On other databases the name is looked up in tsysDBObjects and its stored SQL
                // replaces the command text. Clearing the parameters keeps @objname out of the
                // caller's query.
                command.CommandText = "SELECT query FROM tsysDBObjects WHERE DBObjname = @objname";
                command.Parameters.Add(NewDBParameter("@objname", sql));
                command.CommandText = (string)command.ExecuteScalar();
                command.Parameters.Clear();
            }
            // A null array adds no parameters.
            foreach (IDbDataParameter parameter in parameters ?? new IDbDataParameter[0])
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private static DataTable Fill(string sql, bool storedQuery, IDbDataParameter[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = NewCommand(connection, sql, storedQuery, parameters))
            using (DbDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                // Load reads every row before the reader and connection are disposed, so the
                // returned table needs no open connection.
                table.Load(reader);
                return table;
            }
        }

        /// <summary>
        /// Errors are logged and an empty table is returned, as with throwOnError false.
        /// </summary>
        public static DataTable ExecuteDataset(string sql, params IDbDataParameter[] parameters)
        {
            return ExecuteDataset(sql, false, parameters);
        }

        /// <summary>
        /// Runs the SQL and returns its rows. With throwOnError false an error is logged and an
        /// empty table returned.
        /// </summary>
        public static DataTable ExecuteDataset(string sql, bool throwOnError, params IDbDataParameter[] parameters)
        {
            try
            {
                // Always runs plain SQL; this path never resolves a named query.
                return Fill(sql, false, parameters);
            }
            catch (Exception ex)
            {
                if (throwOnError)
                    throw;
                // The SQL text goes into the log entry along with the exception.
                ErrorLogging.LogToFile(ex, sql);
                return new DataTable();
            }
        }

        public static DataTable ExecuteObject(string name, params IDbDataParameter[] parameters)
        {
            // The name is treated as a named query.
            return ExecuteObject(name, true, parameters);
        }

        public static DataTable ExecuteObject(string query, bool storedQuery, params IDbDataParameter[] parameters)
        {
            // Unlike ExecuteDataset, errors propagate to the caller.
            return Fill(query, storedQuery, parameters);
        }

        public static int ExecuteNonQuery(string sql, params IDbDataParameter[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = NewCommand(connection, sql, false, parameters))
            {
                // Returns the count of affected rows reported by the provider.
                return command.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params IDbDataParameter[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = NewCommand(connection, sql, false, parameters))
            {
                // Gives the first column of the first row, or null when there are no rows.
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs an INSERT and gives the identity of the new row.
        /// </summary>
        public static int ExecuteInsert(string sql, out int newId, params IDbDataParameter[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = NewCommand(connection, sql, false, parameters))
            {
                int rows = command.ExecuteNonQuery();
                // The identity query runs on the same connection because @@IDENTITY is per
                // session; the insert's parameters are removed first.
                command.Parameters.Clear();
                command.CommandText = "SELECT @@IDENTITY";
                // newId is the last identity value made on this connection, and the returned count
                // is that of the insert.
                newId = Convert.ToInt32(command.ExecuteScalar());
                return rows;
            }
        }

        /// <summary>
        /// Returns the rows cached under cacheKey for the given minutes, running the query when
        /// the cache has none.
        /// </summary>
        public static DataTable GetDataFromCache(bool storedQuery, int minutes, string cacheKey, string query, IDbDataParameter[] parameters)
        {
            DataTable table = HttpRuntime.Cache[cacheKey] as DataTable;
            if (table == null)
            {
                table = Fill(query, storedQuery, parameters);
                // The expiry is absolute: with minutes 10 the table is dropped ten minutes after
                // it was filled, however often it is read.
                HttpRuntime.Cache.Insert(cacheKey, table, null, DateTime.Now.AddMinutes(minutes), Cache.NoSlidingExpiration);
            }
            return table;
        }

        public static string GetDataSource()
        {
            DbConnectionStringBuilder builder = Factory.CreateConnectionStringBuilder();
            builder.ConnectionString = Settings.ConnectionString;
            object source;
            // Empty when the connection string has no Data Source entry.
            return builder.TryGetValue("Data Source", out source) ? source.ToString() : "";
        }
    }
}
