// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: copies an entity's audit fields.
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.SOA
{
    public static class SOAAdapter
    {
        public static void SetAuditFieldsInDataContract(EntityBase entity, DataContractBase dataContract)
        {
            dataContract.CreatedBy = entity.CreatedBy;
            dataContract.CreatedOn = entity.CreatedOn;
            dataContract.UpdatedBy = entity.UpdatedBy;
            dataContract.UpdatedOn = entity.UpdatedOn;
        }
    }
}
