/*
 * CUD list of log entries, typed by the create contract and the versioned update contract.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingCUDListDataContract : CUDListDataContractBase<LoggingCreateDataContract, LoggingUpdateDataContract>
    {
    }
}
