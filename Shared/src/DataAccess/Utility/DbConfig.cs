/*
 * Builds Npgsql connection strings, plain and EF-wrapped, from server, database and credentials,
 * stores them through MyConfig, and tests whether a connection opens. ConnectionString calls
 * MyConfig on every read rather than caching.
 */
using Shared.Common;
using Npgsql;

namespace Shared.DataAccess.Utility
{
    public class DbConfig
    {
        private string IP = string.Empty;
        public static string ConnectionString
        {
            get { return MyConfig.GetSqlConnectionString(); }
        }

        /// <summary>
        /// Opens a connection and disposes it at once. Returns true only if Open succeeds; any
        /// exception, such as a bad host or bad credentials, yields false.
        /// </summary>
        public bool DbConnection()
        {
            try
            {
                using (NpgsqlConnection sqlConnection = new NpgsqlConnection(ConnectionString))
                {
                    sqlConnection.Open();
                }
                return true;
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Stores the EF string first, then the SQL one; an exception from either call returns
        /// false.
        /// </summary>
        public bool SetConnectionString(string sqlConnectionString, string efConnectionString)
        {
            try
            {
                MyConfig.SetEfConnectionString(efConnectionString);
                MyConfig.SetSqlConnectionString(sqlConnectionString);
                return true;
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Only the exact, case-sensitive value Windows selects integrated security; any other
        /// authMode, including null, uses login and password. Example: server db1, database school
        /// and Windows give Host=db1;Database=school;Integrated Security=True.
        /// </summary>
        public string ConstituteSQLConnectionString(string server, string db, string authMode, string login, string password)
        {
            if (authMode == "Windows")
            {
                return $"Host=" + server + ";Database=" + db + ";Integrated Security=True";
            }
            else
            {
                return $"Host=" + server + ";Database=" + db + ";Username=" + login + ";Password=" + password;
            }
        }

        /// <summary>
        /// Makes the same choice wrapped as an EF string, with the provider connection string
        /// quoted and a semicolon inside the quotes.
        /// </summary>
        public string ConstituteEFConnectionString(string server, string db, string authMode, string login, string password)
        {
            if (authMode == "Windows")
            {
                return $"metadata=res://*/;provider=Npgsql;provider connection string=\"Host=" + server + ";Database=" + db + ";Integrated Security=True;\"";
            }
            else
            {
                return $"metadata=res://*/;provider=Npgsql;provider connection string=\"Host=" + server + ";Database=" + db + ";Username=" + login + ";Password=" + password + ";\"";
            }
        }
    }
}
