using System.Configuration;

namespace Shared.Common
{
    /// <summary>
    /// The program's own settings, kept in its App.config: the connection strings, the acceptance
    /// of the terms of use and the per-user settings. With no stored string, the local PostgreSQL
    /// is used. The file is read once and every change is saved to it at once.
    /// </summary>
    public static class MyConfig
    {
        public const string SqlConnectionName = "Torsatix";
        public const string EfConnectionName = "TorsatixEntities";
        public const string DefaultConnectionString = "Host=localhost;Database=torsatix;Username=torsatix;Password=torsatix";
        private const string CguKey = "cgu_accepted";
        private static System.Configuration.Configuration _configuration;

        /// <summary>The configuration file that this program reads (the exe's, or the test host's).</summary>
        private static System.Configuration.Configuration Configuration
        {
            get
            {
                if (_configuration == null)
                {
                    var map = new ExeConfigurationFileMap { ExeConfigFilename = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
                    _configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                }
                return _configuration;
            }
        }

        public static string GetSqlConnectionString()
        {
            return Configuration.ConnectionStrings.ConnectionStrings[SqlConnectionName]?.ConnectionString ?? DefaultConnectionString;
        }

        public static void SetSqlConnectionString(string connectionString) => SetConnectionString(SqlConnectionName, connectionString);

        public static void SetEfConnectionString(string connectionString) => SetConnectionString(EfConnectionName, connectionString);

        public static bool IsCguAccepted() => GetAppSetting(CguKey) == "1";

        public static void SetCguAccepted() => SetAppSetting(CguKey, "1");

        private static void SetConnectionString(string name, string connectionString)
        {
            var connectionStrings = Configuration.ConnectionStrings.ConnectionStrings;
            connectionStrings.Remove(name);
            connectionStrings.Add(new ConnectionStringSettings(name, connectionString));
            Configuration.Save(ConfigurationSaveMode.Modified);
        }

        internal static string GetAppSetting(string key) => Configuration.AppSettings.Settings[key]?.Value;

        /// <summary>Writes one appSettings entry; null removes it.</summary>
        internal static void SetAppSetting(string key, string value)
        {
            Configuration.AppSettings.Settings.Remove(key);
            if (value != null) Configuration.AppSettings.Settings.Add(key, value);
            Configuration.Save(ConfigurationSaveMode.Modified);
        }
    }
}
