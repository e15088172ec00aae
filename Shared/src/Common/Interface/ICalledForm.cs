/*
 * Exposes a read-only SuccessOperation flag that callers of a form can read.
 */
namespace Shared.Common.Interface
{
    public interface ICalledForm
    {
        bool SuccessOperation { get; }
    }
}
