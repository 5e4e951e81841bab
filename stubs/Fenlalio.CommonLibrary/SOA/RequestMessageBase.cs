// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the request-message base.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public abstract class RequestMessageBase
    {
        [DataMember]
        public RequestInfoDataContract Info { get; set; }
    }
}
