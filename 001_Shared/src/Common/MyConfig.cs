using System.Configuration;

namespace Shared.Common
{
    /// <summary>
    /// The program's own settings, kept in its App.config: the connection strings and the
    /// acceptance of the terms of use. With no stored string, the local PostgreSQL is used.
    /// </summary>
    public static class MyConfig
    {
        public const string SqlConnectionName = "Torsatix";
        public const string EfConnectionName = "TorsatixEntities";
        public const string DefaultConnectionString = "Host=localhost;Database=torsatix;Username=torsatix;Password=torsatix";
        private const string CguKey = "cgu_accepted";

        public static string GetSqlConnectionString()
        {
            return ConfigurationManager.ConnectionStrings[SqlConnectionName]?.ConnectionString ?? DefaultConnectionString;
        }

        public static void SetSqlConnectionString(string connectionString) => SetConnectionString(SqlConnectionName, connectionString);

        public static void SetEfConnectionString(string connectionString) => SetConnectionString(EfConnectionName, connectionString);

        public static bool IsCguAccepted() => ConfigurationManager.AppSettings[CguKey] == "1";

        private static void SetConnectionString(string name, string connectionString)
        {
            var config = OpenConfiguration();
            config.ConnectionStrings.ConnectionStrings.Remove(name);
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(name, connectionString));
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        /// <summary>The configuration file that ConfigurationManager reads for this program.</summary>
        private static System.Configuration.Configuration OpenConfiguration()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>Writes one appSettings entry and reloads the section.</summary>
        internal static void SetAppSetting(string key, string value)
        {
            var config = OpenConfiguration();
            config.AppSettings.Settings.Remove(key);
            if (value != null) config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
