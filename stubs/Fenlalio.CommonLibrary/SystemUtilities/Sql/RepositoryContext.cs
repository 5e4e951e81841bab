// Stands in for the maker's Fenlalio.CommonLibrary, which can't be had: the framework's SQL repository.
// It keeps the saved entities in memory for the life of the process; inside its using block it is the current context of the call.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.SystemUtilities.Sql
{
    public class RepositoryContext : IDisposable
    {
        private static readonly Dictionary<Type, List<EntityBase>> tables = new Dictionary<Type, List<EntityBase>>();

        [ThreadStatic]
        private static RepositoryContext current;

        private readonly RepositoryContext outer;

        public RepositoryContext()
        {
            outer = current;
            current = this;
        }

        public static RepositoryContext Current
        {
            get { return current; }
        }

        public List<T> Query<T>() where T : EntityBase
        {
            lock (tables)
            {
                return Table(typeof(T)).Select(e => (T)e.Copy()).ToList();
            }
        }

        public void Save(EntityBase entity, SessionInfo session)
        {
            lock (tables)
            {
                List<EntityBase> table = Table(entity.GetType());
                entity.VersionNumber++;
                entity.UpdatedBy = session.UserCode;
                entity.UpdatedOn = DateTime.UtcNow;
                if (entity.IsNew)
                {
                    entity.Id = table.Count + 1;
                    entity.CreatedBy = entity.UpdatedBy;
                    entity.CreatedOn = entity.UpdatedOn;
                    entity.MarkOld();
                    table.Add(entity.Copy());
                }
                else
                {
                    table[table.FindIndex(e => e.Id == entity.Id)] = entity.Copy();
                }
            }
        }

        public void Dispose()
        {
            current = outer;
        }

        private static List<EntityBase> Table(Type type)
        {
            List<EntityBase> table;
            if (!tables.TryGetValue(type, out table))
            {
                table = new List<EntityBase>();
                tables.Add(type, table);
            }
            return table;
        }
    }
}
