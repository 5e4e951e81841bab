// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: who sends a request.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public class RequestInfoDataContract
    {
        [DataMember]
        public string UserCode { get; set; }
        [DataMember]
        public string UserDisplayName { get; set; }
    }
}
