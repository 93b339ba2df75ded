// Stand-in for the Microsoft.LightSwitch runtime: entity sets, entity collections and the base
// classes of generated entities, data services and data workspaces (Microsoft.LightSwitch.Framework,
// .Framework.Base).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Framework
{
    internal interface IEntitySetInternal
    {
        IEnumerable<EntityDetailsBase> EntityDetails { get; }
    }

    /// <summary>An entity set of a data service: a query over its saved entities that can add new ones.</summary>
    public sealed class EntitySet<T> : ObjectWithDetails<EntitySet<T>, EntitySetDetails<T>>, IDataServiceQueryable<T>, IEntitySetInternal
    {
        private readonly Dictionary<IEntityImplementation, T> _entities = new Dictionary<IEntityImplementation, T>(ReferenceEqualityComparer.Instance);

        internal IEntityImplementation __pending;

        internal EntitySet(DataServiceDetailsBase service, string name)
        {
            Details = new EntitySetDetails<T>(service);
            Name = name;
        }

        public string Name { get; private set; }

        public Type ElementType { get { return typeof(T); } }

        public T AddNew()
        {
            return (T)EntityFactory.CreateNew(typeof(T), this);
        }

        internal void Track(IEntityImplementation record, T entity)
        {
            _entities[record] = entity;
        }

        internal void AddNewRecord(IEntityImplementation record)
        {
            Details.Service.Context.AddObject((EntityBase)record);
        }

        internal T Materialize(IEntityImplementation record)
        {
            T entity;
            if (!_entities.TryGetValue(record, out entity))
            {
                __pending = record;
                entity = (T)EntityFactory.CreateNew(typeof(T), this);
            }
            return entity;
        }

        IEnumerable<EntityDetailsBase> IEntitySetInternal.EntityDetails
        {
            get { return _entities.Values.Cast<IEntityObject>().Select(e => e.EntityDetails).ToList(); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            Type recordType = LightSwitchHost.GetImplementationType(typeof(T));
            return Details.Service.Context.Records(recordType).Select(r => Materialize(r)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public sealed class EntityCollection<T> : IEnumerable<T>
    {
        private readonly List<T> _items;

        internal EntityCollection(IEnumerable<T> items)
        {
            _items = items.ToList();
        }

        public int Count { get { return _items.Count; } }

        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal static class EntityFactory
    {
        /// <summary>Makes an entity for a set through its details' createNew callback.</summary>
        internal static object CreateNew(Type entityType, object set)
        {
            Type detailsType = entityType.BaseType.GetGenericArguments()[1];
            MethodInfo createNew = typeof(EntityDetails<,>).MakeGenericType(entityType, detailsType).GetMethod("CreateNew", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                return createNew.Invoke(null, new[] { set });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    internal interface IEntityObject
    {
        EntityDetailsBase EntityDetails { get; }
    }

    public abstract class ObjectWithDetails<TObject, TDetails> where TDetails : class
    {
        public TDetails Details { get; internal set; }
    }

    public abstract class EntityObject<TEntity, TDetails> : ObjectWithDetails<TEntity, TDetails>, IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> __entitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            __entitySet = entitySet;
        }

        EntityDetailsBase IEntityObject.EntityDetails { get { return Details; } }
    }

    public abstract class DataService<TDataService, TDetails> : ObjectWithDetails<TDataService, TDetails>, IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            EntryRegistry.EnsureInitialized(typeof(TDetails));
            Details = new TDetails();
            Details.Service = this;
        }

        IDataServiceDetails IDataService.Details { get { return Details; } }

        /// <summary>Saves every entity of this data service; nothing is saved when one fails validation.</summary>
        public void SaveChanges()
        {
            Details.SaveChanges();
        }
    }

    /// <summary>A unit of work over the application's data services, each made by the composed factories.</summary>
    public abstract class DataWorkspaceBase
    {
        private readonly Dictionary<Type, IDataService> _services = new Dictionary<Type, IDataService>();

        internal IEnumerable<IDataService> Services { get { return _services.Values.ToList(); } }

        protected TDataService GetDataService<TDataService>() where TDataService : class, IDataService
        {
            IDataService service;
            if (!_services.TryGetValue(typeof(TDataService), out service))
            {
                foreach (IDataServiceFactory factory in LightSwitchHost.Current.DataServiceFactories)
                {
                    TDataService created = factory.CreateDataService(typeof(TDataService)) as TDataService;
                    if (created != null)
                    {
                        DataServiceDetailsBase details = (DataServiceDetailsBase)created.Details;
                        details.DataWorkspace = this;
                        details.Implementation = factory.CreateDataServiceImplementation<TDataService>(created);
                        service = created;
                        break;
                    }
                }
                if (service == null)
                {
                    throw new InvalidOperationException("No data service factory makes " + typeof(TDataService).Name + ".");
                }
                _services[typeof(TDataService)] = service;
            }
            return (TDataService)service;
        }
    }
}
