/*
 * Request for LoggingSearch, wrapping all criteria in one QueryParameters object.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingSearchRequestMessage : RequestMessageBase
    {
        [DataMember]
        public LoggingSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
