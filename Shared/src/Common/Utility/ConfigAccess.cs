using System;
using Shared.Common.Enumeration;
using Shared.DataAccess.Manager;

namespace Shared.Common.Utility
{
    /// <summary>
    /// Per-user settings (App.config appSettings, keyed in snake case) and shared settings (the
    /// Configuration table). Values are stored as text and returned boxed in the type the
    /// callers cast to; a missing value is null.
    /// </summary>
    public static class ConfigAccess
    {
        public static object GetValueConf(ConfigurationKey key)
        {
            string value = MyConfig.GetAppSetting(Helper.GetConfKeyInSnakeCase(key));
            if (string.IsNullOrEmpty(value)) return null;
            switch (key)
            {
                case ConfigurationKey.FirstDayOfWeek:
                    return (DayOfWeek)int.Parse(value);
                case ConfigurationKey.GroupingMode:
                    return (GroupingMode)int.Parse(value);
                case ConfigurationKey.NoGuardianChoosen:
                    return ToBool(value);
                default:
                    return value;
            }
        }

        public static void SaveConf(ConfigurationKey key, string value) => MyConfig.SetAppSetting(Helper.GetConfKeyInSnakeCase(key), value);

        /// <summary>A shared flag stored as "1"/"0" comes back as bool, anything else as text.</summary>
        public static object GetValueBdd(ConfigurationKey key)
        {
            string value = DbManager.GetSharedConfiguration(key)?.configValue;
            return value is "1" or "0" ? ToBool(value) : value;
        }

        private static bool ToBool(string value) => value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
    }
}
