/*
 * A certificate's create fields plus VersionNumber, the form used for updates.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateUpdateDataContract : VortalCertificateCreateDataContract
    {
        [DataMember]
        public int VersionNumber { get; set; }
    }
}
