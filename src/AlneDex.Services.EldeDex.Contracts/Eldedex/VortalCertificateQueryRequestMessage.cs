/*
 * Request for VortalCertificateQuery, wrapping the criteria in one QueryParameters object.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateQueryRequestMessage : RequestMessageBase
    {
        [DataMember]
        public VortalCertificateQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
