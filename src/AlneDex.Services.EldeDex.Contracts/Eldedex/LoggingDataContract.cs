/*
 * Read form of a log entry, identical to the versioned update contract.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingDataContract : LoggingUpdateDataContract
    {
    }
}
