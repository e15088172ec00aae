/*
 * Plain data record of one logged operation: when it happened, its type, affected table and
 * description, the acting user's id with an optional entity id, client IP address and user agent,
 * creation time and free-form data.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class OperationLog
    {
        public long id { get; set; }

        public DateTime operationDate { get; set; }

        public string operationType { get; set; }

        public string affectedTable { get; set; }

        public string description { get; set; }

        public long userId { get; set; }

        public long? entityId { get; set; }

        public string ipAddress { get; set; }

        public string userAgent { get; set; }

        public DateTime? createdAt { get; set; }

        public string data { get; set; }

        public virtual User User { get; set; }

    }
}
