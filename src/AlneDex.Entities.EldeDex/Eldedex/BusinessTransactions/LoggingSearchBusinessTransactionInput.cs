/*
 * Holds the search parameters; null means an unfiltered search.
 */
namespace AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions
{
    public class LoggingSearchBusinessTransactionInput
    {
        public LoggingSearchQueryParameters QueryParameters { get; set; }
    }
}
