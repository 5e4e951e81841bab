/*
 * Outcome of GenerateCertificate: a Generated flag plus error text.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GenerateCertificateResponseMessage
    {
        [DataMember]
        public bool Generated { get; set; }
        [DataMember]
        public string Error { get; set; }
    }
}
