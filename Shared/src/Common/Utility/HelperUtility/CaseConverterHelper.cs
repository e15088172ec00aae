/*
 * Declares an empty class nested in the partial HelperUtility class.
 */
using Shared.Common.Extension;

namespace Shared.Common.Utility
{
    public static partial class HelperUtility
    {
    public class CaseConverterHelper
    {
    }
}
}
