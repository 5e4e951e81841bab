// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the data-contract base.
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public abstract class DataContractBase
    {
        [DataMember]
        public Guid InternalUID { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public string UpdatedBy { get; set; }
        [DataMember]
        public DateTime? UpdatedOn { get; set; }
    }
}
