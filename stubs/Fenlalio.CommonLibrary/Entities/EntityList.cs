// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: a list of entities.
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    public class EntityList<T> : CustomList<T> where T : EntityBase
    {
    }
}
