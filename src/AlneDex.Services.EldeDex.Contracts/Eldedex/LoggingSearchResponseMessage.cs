/*
 * Result of LoggingSearch: the matching entries as a list of LoggingDataContract, with no Error
 * member.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingSearchResponseMessage
    {
        [DataMember]
        public CustomListDataContract<LoggingDataContract> QueryResult { get; set; }
    }
}
