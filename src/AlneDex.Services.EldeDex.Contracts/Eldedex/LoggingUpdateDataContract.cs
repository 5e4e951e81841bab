/*
 * A log entry's create fields plus VersionNumber, reused as the read form.
 */
using System.Runtime.Serialization;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class LoggingUpdateDataContract : LoggingCreateDataContract
    {
        [DataMember]
        public int VersionNumber { get; set; }
    }
}
