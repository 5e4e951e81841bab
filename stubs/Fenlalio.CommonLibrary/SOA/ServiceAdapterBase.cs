// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the list transforms of the service adapters.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.SOA
{
    public abstract class ServiceAdapterBase
    {
        protected static CustomListDataContract<TDataContract> TransformEntityListToDataContractList<TDataContract, TEntity>(CustomList<TEntity> entities, Func<TEntity, TDataContract> transform)
        {
            if (entities == null)
            {
                return null;
            }
            return new CustomListDataContract<TDataContract>(entities.Select(transform)) { HasMoreEntities = entities.HasMoreEntities };
        }

        protected static CustomList<T> TransformDataContractListToCustomList<T, TDataContract>(CustomListDataContract<TDataContract> dataContracts, Func<TDataContract, T> transform)
        {
            if (dataContracts == null || dataContracts.Items == null)
            {
                return null;
            }
            return new CustomList<T>(dataContracts.Items.Select(transform)) { HasMoreEntities = dataContracts.HasMoreEntities };
        }

        protected static EntityList<TEntity> TransformDataContractListToEntityList<TEntity, TDataContract>(CustomListDataContract<TDataContract> dataContracts, Func<TDataContract, TEntity> transform) where TEntity : EntityBase
        {
            if (dataContracts == null || dataContracts.Items == null)
            {
                return null;
            }
            EntityList<TEntity> entities = new EntityList<TEntity>();
            entities.AddRange(dataContracts.Items.Select(transform));
            entities.HasMoreEntities = dataContracts.HasMoreEntities;
            return entities;
        }

        protected static EntityList<TEntity> TransformCUDDataContractListToEntityList<TCUDList, TCreate, TUpdate, TEntity>(TCUDList dataContracts, Func<TCreate, TEntity> transformCreate, Func<TUpdate, TEntity> transformUpdate) where TCUDList : CUDListDataContractBase<TCreate, TUpdate> where TEntity : EntityBase
        {
            if (dataContracts == null)
            {
                return null;
            }
            EntityList<TEntity> entities = new EntityList<TEntity>();
            entities.AddRange((dataContracts.CreateItems ?? new CustomList<TCreate>()).Select(transformCreate));
            entities.AddRange((dataContracts.UpdateItems ?? new CustomList<TUpdate>()).Select(transformUpdate));
            return entities;
        }

        protected static TCUDList TransformEntityListToCUDDataContractList<TCUDList, TCreate, TUpdate, TEntity>(EntityList<TEntity> entities, Func<TEntity, TUpdate> transformUpdate) where TCUDList : CUDListDataContractBase<TCreate, TUpdate>, new() where TEntity : EntityBase
        {
            if (entities == null)
            {
                return null;
            }
            return new TCUDList { UpdateItems = new CustomList<TUpdate>(entities.Select(transformUpdate)) };
        }
    }
}
