/*
 * Request for GetCertificateData, selecting by Id, user code, document UID and document type. Id
 * and DocumentType are nullable and can be left unset.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GetCertificateDataRequestMessage : RequestMessageBase
    {
        [DataMember]
        public long? Id { get; set; }
        [DataMember]
        public string UserCode { get; set; }
        [DataMember]
        public string DocumentUID { get; set; }
        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }
    }
}
