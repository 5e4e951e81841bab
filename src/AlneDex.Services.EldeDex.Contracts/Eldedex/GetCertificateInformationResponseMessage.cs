/*
 * Result of GetCertificateInformation: one certificate's details as a
 * VortalCertificateDataContract, with error text.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GetCertificateInformationResponseMessage
    {
        [DataMember]
        public VortalCertificateDataContract CertificateInformation { get; set; }
        [DataMember]
        public string Error { get; set; }
    }
}
