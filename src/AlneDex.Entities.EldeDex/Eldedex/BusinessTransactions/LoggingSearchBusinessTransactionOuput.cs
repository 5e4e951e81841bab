/*
 * Result: the requested window of entries and whether more follow.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class LoggingSearchBusinessTransactionOuput
    {
        public CustomList<Logging> QueryResult { get; set; }
    }
}
