/*
 * Criteria for LoggingSearch. It has a QuickSearch string, one filter per log entry field, a date
 * range over the log time, a StartIdx/EndIdx window and an OrderParam sort. Every member is a
 * reference or nullable type, so any of them can be left unset. GetAuditFields is a nullable flag
 * that the certificate query parameters also carry.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingSearchQueryParametersDataContract
    {
        [DataMember]
        public string QuickSearch { get; set; }
        [DataMember]
        public long? Id { get; set; }
        [DataMember]
        public string UserCode { get; set; }
        [DataMember]
        public string UserDisplayName { get; set; }
        [DataMember]
        public string DocumentReference { get; set; }
        [DataMember]
        public string DocumentUID { get; set; }
        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }
        [DataMember]
        public ActionTypeLoggingDataContract? ActionTypeLogging { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// The single LoggingDateTime field of a log entry becomes a From/To pair here.
        /// </summary>
        [DataMember]
        public DateTime? LogDateFrom { get; set; }
        [DataMember]
        public DateTime? LogDateTo { get; set; }
        [DataMember]
        public int? StartIdx { get; set; }
        [DataMember]
        public int? EndIdx { get; set; }
        [DataMember]
        public LoggingSearchOrderParamDataContract? OrderParam { get; set; }
        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
