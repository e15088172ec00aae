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
    public class TestDatabase
    {
        public const string ConnectionString = "Host=localhost;Database=torsatix_test;Username=torsatix;Password=torsatix";

        public TestDatabase()
        {
            using (var connection = new NpgsqlConnection("Host=localhost;Database=postgres;Username=torsatix;Password=torsatix"))
            {
                connection.Open();
                using var command = new NpgsqlCommand("DROP DATABASE IF EXISTS torsatix_test WITH (FORCE)", connection);
                command.ExecuteNonQuery();
            }
            MyConfig.SetSqlConnectionString(ConnectionString);
            DbManager.CreateDatabase();
            using var db = new TorsatixContext();
            Session.ConnectedUser = db.Set<User>().Single(u => u.username == "admin");
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<TestDatabase>
    {
    }
}
