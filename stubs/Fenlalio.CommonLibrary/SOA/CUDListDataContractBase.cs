// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the base of the lists of entities to create and update.
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public abstract class CUDListDataContractBase<TCreate, TUpdate>
    {
        [DataMember]
        public CustomList<TCreate> CreateItems { get; set; }
        [DataMember]
        public CustomList<TUpdate> UpdateItems { get; set; }
    }
}
