namespace Torsatix.View.Common
{
    /// <summary>
    /// Helpers shared by the detail screens (opened with using static).
    /// </summary>
    public static class vfHelper
    {
    }
}
