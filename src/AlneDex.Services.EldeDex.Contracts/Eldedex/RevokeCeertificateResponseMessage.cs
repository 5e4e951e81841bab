/*
 * Outcome of RevokeCeertificate: a Revoked flag plus error text, shaped like the generate
 * response.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class RevokeCeertificateResponseMessage
    {
        [DataMember]
        public bool Revoked { get; set; }
        [DataMember]
        public string Error { get; set; }
    }
}
