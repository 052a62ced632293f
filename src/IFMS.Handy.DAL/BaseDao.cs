using System.Collections.Generic;
using System.Linq;
using Dapper;
using Microsoft.Data.Sqlite;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The base of the data access classes: the connection string and the query helpers.
    /// </summary>
    public abstract class BaseDao
    {
        /// <summary>
        /// The SQLite connection string of the IFMS Handy database.
        /// </summary>
        public static string ConnectionString = "Data Source=IFMS.Handy.db";

        /// <summary>
        /// Runs a query with parameters bound by name from the model.
        /// </summary>
        /// <returns>0 on success, -1 when the database throws (the list is then empty).</returns>
        protected static int Query<T>(string sql, object model, out List<T> list)
        {
            try
            {
                using (var connection = new SqliteConnection(ConnectionString))
                {
                    list = connection.Query<T>(sql, model).ToList();
                }
                return 0;
            }
            catch (SqliteException)
            {
                list = new List<T>();
                return -1;
            }
        }

        /// <summary>
        /// Runs a query and tells whether it found a row.
        /// </summary>
        protected static int Query<T>(string sql, object model, out List<T> list, out bool bResult)
        {
            int result = Query(sql, model, out list);
            bResult = list.Count > 0;
            return result;
        }

        /// <summary>
        /// Executes a command with parameters bound by name from the model.
        /// </summary>
        /// <returns>0 on success, -1 when the database throws.</returns>
        protected static int Execute(string sql, object model)
        {
            try
            {
                using (var connection = new SqliteConnection(ConnectionString))
                {
                    connection.Execute(sql, model);
                }
                return 0;
            }
            catch (SqliteException)
            {
                return -1;
            }
        }
    }
}
