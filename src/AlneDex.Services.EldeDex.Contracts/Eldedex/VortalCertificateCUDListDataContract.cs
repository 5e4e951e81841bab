/*
 * CUD list of certificates, typed by the create contract and the versioned update contract.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class VortalCertificateCUDListDataContract : CUDListDataContractBase<VortalCertificateCreateDataContract, VortalCertificateUpdateDataContract>
    {
    }
}
