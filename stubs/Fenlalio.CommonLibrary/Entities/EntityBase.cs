// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the entity base.
using System;

namespace Fenlalio.CommonLibrary.Entities
{
    public abstract class EntityBase
    {
        public Guid InternalUID { get; set; } = Guid.NewGuid();
        public long Id { get; set; }
        public int VersionNumber { get; set; }
        public bool IsNew { get; private set; } = true;
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public void MarkOld()
        {
            IsNew = false;
        }

        internal EntityBase Copy()
        {
            return (EntityBase)MemberwiseClone();
        }
    }
}
