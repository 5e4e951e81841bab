/*
 * Result of VortalCertificateQuery: the matching certificates as a list, with no Error member.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateQueryResponseMessage
    {
        [DataMember]
        public CustomListDataContract<VortalCertificateDataContract> QueryResult { get; set; }
    }
}
