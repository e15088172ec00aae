/*
 * Holds one enrollment's presence flag together with a free-text justification.
 */
namespace Shared.Business.DTO
{
    public class PresenceDTO
    {
        public long EnrollmentId { get; set; }
        public bool Present { get; set; }
        public string Justification { get; set; }
    }
}
