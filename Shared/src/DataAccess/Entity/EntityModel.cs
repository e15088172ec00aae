/*
 * Serializes any derived entity to JSON with Newtonsoft, skipping references that loop back
 * instead of throwing on navigation cycles.
 */
using Newtonsoft.Json;

namespace Shared.DataAccess.Entity
{
    public abstract class EntityModel
    {
        public string SerializeObject()
        {
            var serializeSettings = new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
            return JsonConvert.SerializeObject(this, serializeSettings);
        }
    }
}
