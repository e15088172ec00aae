/*
 * Creates a new Remuneration whose payPeriodId is the given pay period id.
 */
using Shared.DataAccess.Entity;

namespace Shared.Common.Factory
{
    public static class RemunerationFactory
    {
        public static Remuneration Create(long _payPeriodId)
        {
            return new Remuneration
            {
                payPeriodId = _payPeriodId
            };
        }
    }
}
