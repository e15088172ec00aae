/*
 * Exposes a read-only value of type T through the member _result.
 */
namespace Shared.Common.Interface
{
    public interface IResultForm<T>
    {
        T _result { get; }
    }
}
