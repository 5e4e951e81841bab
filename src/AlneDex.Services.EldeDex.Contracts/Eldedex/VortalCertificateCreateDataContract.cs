/*
 * Service-side certificate fields as sent on creation. It has the members of the entity
 * VortalCertificate plus an explicit Id, with DocumentTypeDataContract instead of
 * DocumentTypeEnum. VortalCertificateUpdateDataContract extends it with VersionNumber.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateCreateDataContract : DataContractBase
    {
        [DataMember]
        public long Id { get; set; }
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
        public string Subject { get; set; }
        [DataMember]
        public string Issuer { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        /// <summary>
        /// ValidFrom and ValidTo are non-nullable, so if unset they are sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime ValidFrom { get; set; }
        [DataMember]
        public DateTime ValidTo { get; set; }
        [DataMember]
        public string Thumbprint { get; set; }
        [DataMember]
        public string PublicKey { get; set; }
        [DataMember]
        public string CertificateId { get; set; }
        /// <summary>
        /// Raw certificate bytes, which DataContract XML serialization writes as base64.
        /// </summary>
        [DataMember]
        public byte[] CertificateData { get; set; }
        [DataMember]
        public string CertificateRequest { get; set; }
    }
}
