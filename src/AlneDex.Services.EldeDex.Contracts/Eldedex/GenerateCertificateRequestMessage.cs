/*
 * Request for GenerateCertificate, describing the subject by company name, organization, country
 * code and PPI, and the linked document by UID, reference and type. Unlike the from-request
 * variant, it has no user fields.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GenerateCertificateRequestMessage : RequestMessageBase
    {
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public string DocumentUID { get; set; }
        [DataMember]
        public string DocumentReference { get; set; }
        /// <summary>
        /// Nullable, so a document type may be left out.
        /// </summary>
        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string PPI { get; set; }
    }
}
