// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: a list as a data contract.
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract]
    public class CustomListDataContract<T>
    {
        public CustomListDataContract()
        {
        }

        public CustomListDataContract(IEnumerable<T> items)
        {
            Items = new CustomList<T>(items);
        }

        [DataMember]
        public CustomList<T> Items { get; set; }
        [DataMember]
        public bool HasMoreEntities { get; set; }

        public int Count
        {
            get { return Items == null ? 0 : Items.Count; }
        }
    }
}
