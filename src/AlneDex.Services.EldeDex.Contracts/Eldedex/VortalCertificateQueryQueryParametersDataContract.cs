/*
 * Criteria for VortalCertificateQuery: an optional Id, user and document fields, a document type
 * and a GetAuditFields flag. Unlike the logging search parameters, it has no quick search, date
 * range, paging or ordering.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateQueryQueryParametersDataContract
    {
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
        public bool? GetAuditFields { get; set; }
    }
}
