using System;
using System.Collections.Generic;
using System.IO;
using IFMS.Handy.DAL;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IFMS.Handy.Tests
{
    /// <summary>
    /// Gives each test a new SQLite database made from Schema.sql and TestData.sql, and points the DAL at it.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        /// <summary>
        /// A new file per instance; xUnit builds a new instance for each test, so no test sees rows
        /// another test wrote.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected DatabaseTest()
        {
            // BaseDao.ConnectionString is static, which is why the assembly turns off parallel
            // test runs.
            BaseDao.ConnectionString = "Data Source=" + path;
            // Both scripts run as one command text, which Microsoft.Data.Sqlite executes statement
            // by statement.
            Query(File.ReadAllText("Schema.sql") + File.ReadAllText("TestData.sql"));
        }

        /// <summary>Runs SQL on the test database and returns the rows as text.</summary>
        protected List<string> Query(string sql)
        {
            var rows = new List<string>();
            using (var connection = new SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        // A DBNull value joins as an empty string, so a null column shows as
                        // nothing between two bars.
                        rows.Add(string.Join("|", values));
                    }
                }
            }
            return rows;
        }

        /// <summary>Asserts a call succeeded and returns its list.</summary>
        protected static List<T> Ok<T>(int result, List<T> list)
        {
            Assert.Equal(0, result);
            return list;
        }

        /// <summary>Asserts a call succeeded with one row and returns it.</summary>
        protected static T One<T>(int result, List<T> list)
        {
            Assert.Equal(0, result);
            return Assert.Single(list);
        }

        public void Dispose()
        {
            // Pooled connections keep the file open, so they are cleared first or File.Delete can
            // fail.
            SqliteConnection.ClearAllPools();
            File.Delete(path);
        }
    }
}
