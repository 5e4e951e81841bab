// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: a list that also tells HasMoreEntities.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Collections
{
    public class CustomList<T> : List<T>
    {
        public CustomList()
        {
        }

        public CustomList(IEnumerable<T> items) : base(items)
        {
        }

        public bool HasMoreEntities { get; set; }
    }
}
