/*
 * Holds one configuration entry whose value is stored as text alongside a dataType string, with an
 * optional active flag and an update stamp that stays null until set.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class Configuration
    {
        public long id { get; set; }
        public string code { get; set; }
        public string configKey { get; set; }
        public string configValue { get; set; }
        public Nullable<bool> isActive { get; set; }
        public string dataType { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
    }
}
