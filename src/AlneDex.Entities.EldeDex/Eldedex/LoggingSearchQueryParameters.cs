/*
 * Filters and paging for LoggingSearchBusinessTransaction, each optional. Text fields match
 * exactly, except Description and QuickSearch, which match substrings. The date bounds and
 * StartIdx and EndIdx are inclusive, and GetAuditFields must be true to keep audit fields.
 */
using System;

namespace AlneDex.Entities.EldeDex.Eldedex
{
    public class LoggingSearchQueryParameters
    {
        public string QuickSearch { get; set; }
        public long? Id { get; set; }
        public string UserCode { get; set; }
        public string UserDisplayName { get; set; }
        public string DocumentReference { get; set; }
        public string DocumentUID { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public ActionTypeLoggingEnum? ActionTypeLogging { get; set; }
        public string Description { get; set; }
        public DateTime? LogDateFrom { get; set; }
        public DateTime? LogDateTo { get; set; }
        public int? StartIdx { get; set; }
        public int? EndIdx { get; set; }
        public LoggingSearchOrderParamEnum? OrderParam { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
