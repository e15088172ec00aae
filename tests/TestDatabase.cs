using System;
using System.Linq;
using Npgsql;
using Shared.Common;
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A test database created afresh on the local PostgreSQL for the whole run, with the program's
    /// schema and seed rows; the seeded administrator is the connected user.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        /// <summary>One database per test run, so that runs side by side don't meet.</summary>
        private static readonly string Name = "torsatix_test_" + System.Diagnostics.Process.GetCurrentProcess().Id;
        public static readonly string ConnectionString = $"Host=localhost;Database={Name};Username=torsatix;Password=torsatix";

        public TestDatabase()
        {
            Drop();
            MyConfig.SetSqlConnectionString(ConnectionString);
            DbManager.CreateDatabase();
            using var db = new TorsatixContext();
            Session.ConnectedUser = db.Set<User>().Single(u => u.username == "admin");
        }

        public void Dispose() => Drop();

        private static void Drop()
        {
            NpgsqlConnection.ClearAllPools();
            using var connection = new NpgsqlConnection("Host=localhost;Database=postgres;Username=torsatix;Password=torsatix");
            connection.Open();
            using var command = new NpgsqlCommand($"DROP DATABASE IF EXISTS {Name} WITH (FORCE)", connection);
            command.ExecuteNonQuery();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<TestDatabase>
    {
    }
}
