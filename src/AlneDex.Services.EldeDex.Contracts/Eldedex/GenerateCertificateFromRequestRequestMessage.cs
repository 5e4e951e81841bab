/*
 * Request for GenerateCertificateFromRequest, carrying a certificate request as text with an
 * identifier for it, the user it belongs to and an IsAutomatic flag.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GenerateCertificateFromRequestRequestMessage : RequestMessageBase
    {
        [DataMember]
        public string UserDisplayName { get; set; }
        [DataMember]
        public string UserCode { get; set; }
        [DataMember]
        public string CertificateRequest { get; set; }
        [DataMember]
        public string CertificateRequestIdentifier { get; set; }
        /// <summary>
        /// A plain bool, so a caller that leaves it unset sends false.
        /// </summary>
        [DataMember]
        public bool IsAutomatic { get; set; }
    }
}
