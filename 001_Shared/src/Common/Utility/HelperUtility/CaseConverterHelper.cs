using Shared.Common.Extension;

namespace Shared.Common.Utility.HelperUtility
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    public class CaseConverterHelper
    {
    }
}
