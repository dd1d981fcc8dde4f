/*
 * Creates a uniquely named PostgreSQL database on the server named by the DaldeNia connection
 * string, runs Program.Start against it, and drops it when disposed. DatabaseCollection makes
 * xUnit build one fixture for every test class in the Database collection and dispose it after the
 * last one.
 */
using System;
using System.Configuration;
using Npgsql;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// A throwaway database, made and started by the program's own start code, dropped after the tests.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        private readonly string _serverConnectionString;
        /// <summary>
        /// Eight hex characters of a new GUID keep each run's database name apart.
        /// </summary>
        private readonly string _name = "daldenia_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public DatabaseFixture()
        {
            var builder = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DaldeNia"].ConnectionString);
            // Kept before the database name changes, so CREATE and DROP run from the configured
            // database rather than from inside the test one.
            _serverConnectionString = builder.ToString();
            Execute("CREATE DATABASE " + _name);
            builder.Database = _name;
            ConnectionString = builder.ToString();
            Program.Start(ConnectionString);
        }

        public string ConnectionString { get; private set; }

        public void Dispose()
        {
            // Clearing the pools releases pooled connections to the test database, and FORCE ends
            // any sessions still open, so the drop can go ahead.
            NpgsqlConnection.ClearAllPools();
            Execute("DROP DATABASE " + _name + " WITH (FORCE)");
        }

        private void Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(_serverConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
