/*
 * Request for RevokeCeertificate. Its Id is non-nullable, so an unset Id arrives as 0, and it
 * carries a free-text Reason.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class RevokeCeertificateRequestMessage : RequestMessageBase
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Reason { get; set; }
    }
}
