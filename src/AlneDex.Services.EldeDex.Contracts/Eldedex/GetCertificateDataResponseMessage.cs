/*
 * Result of GetCertificateData: certificate bytes as a list of byte arrays, with error text.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GetCertificateDataResponseMessage
    {
        [DataMember]
        public CustomListDataContract<byte[]> CertificateData { get; set; }
        [DataMember]
        public string Error { get; set; }
    }
}
