/*
 * Result of GetPublicKey: key strings returned as a list, together with an error text field.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    [DataContract]
    public class GetPublicKeyResponseMessage
    {
        [DataMember]
        public CustomListDataContract<string> PublicKey { get; set; }
        [DataMember]
        public string Error { get; set; }
    }
}
