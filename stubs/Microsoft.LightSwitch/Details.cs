// Stand-in for the Microsoft.LightSwitch runtime: the details layer behind generated entities and
// data services (Microsoft.LightSwitch.Details, .Details.Framework, .Details.Framework.Base). Every
// entity value lives in the entity's client record; each property entry's callbacks run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details
{
    public interface ILoadableProperty
    {
        IDataServiceQueryable Loader { get; }
    }

    public interface IApplicationMethod
    {
        string Name { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails d, object state);

    /// <summary>A static property, method or command entry of a details class.</summary>
    public abstract class DetailsEntry
    {
        protected DetailsEntry(string name, Type detailsType)
        {
            Name = name;
            EntryRegistry.Add(detailsType, this);
        }

        public string Name { get; private set; }

        internal abstract object CreateItem(object details);
    }

    internal static class EntryRegistry
    {
        private static readonly Dictionary<Type, List<DetailsEntry>> s_entries = new Dictionary<Type, List<DetailsEntry>>();

        internal static void Add(Type detailsType, DetailsEntry entry)
        {
            lock (s_entries)
            {
                List<DetailsEntry> list;
                if (!s_entries.TryGetValue(detailsType, out list))
                {
                    s_entries[detailsType] = list = new List<DetailsEntry>();
                }
                list.Add(entry);
            }
        }

        /// <summary>Runs the static initializers of a details class and its nested entry holders.</summary>
        internal static void EnsureInitialized(Type detailsType)
        {
            RuntimeHelpers.RunClassConstructor(detailsType.TypeHandle);
            foreach (Type nested in detailsType.GetNestedTypes(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                if (!nested.IsInterface && !nested.ContainsGenericParameters)
                {
                    RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
                }
            }
        }

        internal static List<T> Of<T>(Type detailsType)
        {
            EnsureInitialized(detailsType);
            lock (s_entries)
            {
                List<DetailsEntry> list;
                return s_entries.TryGetValue(detailsType, out list) ? list.OfType<T>().ToList() : new List<T>();
            }
        }
    }

    /// <summary>A details object's set of properties, methods or commands, one item per entry.</summary>
    public abstract class DetailsSet
    {
        private readonly Dictionary<DetailsEntry, object> _items = new Dictionary<DetailsEntry, object>();

        internal object Owner { get; set; }

        public object GetItem(DetailsEntry entry)
        {
            IDetailsItems items = Owner as IDetailsItems;
            if (items != null)
            {
                return items.Item(entry);
            }
            object item;
            if (!_items.TryGetValue(entry, out item))
            {
                _items[entry] = item = entry.CreateItem(Owner);
            }
            return item;
        }

        internal static TSet Create<TSet>(object owner) where TSet : DetailsSet, new()
        {
            return new TSet { Owner = owner };
        }
    }

    /// <summary>A details object that keeps the items of its entries itself.</summary>
    public interface IDetailsItems
    {
        object Item(DetailsEntry entry);
    }

    internal interface IEntityPropertyEntry
    {
        void Validate(object entity, EntityValidationResultsBuilder results);

        void Refresh(object details);
    }

    /// <summary>The non-generic part of an entity's details: its client record and validation.</summary>
    public abstract class EntityDetailsBase
    {
        internal IEntityImplementation Impl { get; set; }

        internal abstract object EntityObject { get; }

        internal abstract bool Validate(List<string> errors);
    }

    public abstract class EntityDetails<TEntity, TDetails> : EntityDetailsBase
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        private static Entry s_entry;

        public TEntity Entity { get; private set; }

        public EntitySet<TEntity> EntitySet { get; private set; }

        internal override object EntityObject { get { return Entity; } }

        public static void Initialize(TEntity entity)
        {
            EntryRegistry.EnsureInitialized(typeof(TDetails));
            TDetails d = new TDetails();
            d.Entity = entity;
            entity.Details = d;
            EntitySet<TEntity> set = entity.__entitySet;
            d.EntitySet = set;
            if (set != null && set.__pending != null)
            {
                d.Impl = set.__pending;
                set.__pending = null;
                set.Track(d.Impl, entity);
            }
            else
            {
                d.Impl = (IEntityImplementation)Activator.CreateInstance(LightSwitchHost.GetImplementationType(typeof(TEntity)));
                if (set != null)
                {
                    set.Track(d.Impl, entity);
                    set.AddNewRecord(d.Impl);
                }
                if (s_entry != null)
                {
                    s_entry.Created(entity);
                }
            }
            EntityBase record = d.Impl as EntityBase;
            if (record != null)
            {
                record.___Changed = d.OnImplementationChanged;
            }
        }

        private void OnImplementationChanged(string name)
        {
            foreach (IEntityPropertyEntry entry in EntryRegistry.Of<IEntityPropertyEntry>(typeof(TDetails)))
            {
                if (((DetailsEntry)entry).Name == name)
                {
                    entry.Refresh(this);
                }
            }
        }

        internal override bool Validate(List<string> errors)
        {
            EntityValidationResultsBuilder results = new EntityValidationResultsBuilder();
            foreach (IEntityPropertyEntry entry in EntryRegistry.Of<IEntityPropertyEntry>(typeof(TDetails)))
            {
                entry.Validate(Entity, results);
            }
            if (results.Errors.Count == 0 || (s_entry != null && s_entry.AllowSaveWithErrors(Entity)))
            {
                return true;
            }
            foreach (string error in results.Errors)
            {
                errors.Add(typeof(TEntity).Name + ": " + error);
            }
            return false;
        }

        /// <summary>Maps a client record to the entity that wraps it in this entity's data service.</summary>
        internal TValue Resolve<TValue>(IEntityImplementation record)
        {
            if (record == null)
            {
                return default(TValue);
            }
            if (EntitySet == null)
            {
                throw new InvalidOperationException(typeof(TEntity).Name + " belongs to no entity set, so its related entities cannot be read.");
            }
            return EntitySet.Details.Service.SetFor<TValue>().Materialize(record);
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            if (entry.ComputeIsReadOnly(entity))
            {
                throw new InvalidOperationException(entry.Name + " is read-only.");
            }
            if (object.Equals(entry.GetImplementationValue(entity.Details), value))
            {
                return;
            }
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            if (entry.ComputeIsReadOnly(entity))
            {
                throw new InvalidOperationException(entry.Name + " is read-only.");
            }
            EntityDetailsBase target = value == null ? null : ((IEntityObject)value).EntityDetails;
            if (object.ReferenceEquals(entry.GetCoreImplementationValue(entity.Details), target == null ? null : target.Impl))
            {
                return;
            }
            entry.SetImplementationValue(entity.Details, value);
            entry.OnValueChanged(entity);
        }

        public static EntityCollection<TValue> GetValue<TValue>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return new EntityCollection<TValue>(entry.GetReferencedEntities(entity.Details));
        }

        public static IDataServiceQueryable<TValue> GetQuery<TValue>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            TDetails d = entity.Details;
            return new DataServiceQuery<TValue>(() => entry.GetReferencedEntities(d));
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityComputedProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.ComputeValue(entity);
        }

        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                CreateNew = createNew;
                Created = created;
                AllowSaveWithErrors = allowSaveWithErrors;
                s_entry = this;
            }

            internal Func<EntitySet<TEntity>, TEntity> CreateNew { get; private set; }

            internal Action<TEntity> Created { get; private set; }

            internal Func<TEntity, bool> AllowSaveWithErrors { get; private set; }
        }

        internal static TEntity CreateNew(EntitySet<TEntity> set)
        {
            EntryRegistry.EnsureInitialized(typeof(TDetails));
            return s_entry.CreateNew(set);
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet>, new()
        where TImplementation : class, IEntityImplementation
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        private TPropertySet _properties;
        private TCommandSet _commands;
        private TMethodSet _methods;

        public TImplementation ImplementationEntity { get { return (TImplementation)Impl; } }

        public TPropertySet Properties { get { return _properties ?? (_properties = DetailsSet.Create<TPropertySet>(this)); } }

        public TCommandSet Commands { get { return _commands ?? (_commands = DetailsSet.Create<TCommandSet>(this)); } }

        public TMethodSet Methods { get { return _methods ?? (_methods = DetailsSet.Create<TMethodSet>(this)); } }

        public TValue GetImplementationValue<TValue, TValueDetails>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data)
            where TValue : EntityObject<TValue, TValueDetails>
            where TValueDetails : EntityDetails<TValue, TValueDetails>, new()
        {
            IEntityImplementation core = entry.GetCoreImplementationValue((TDetails)this);
            if (core == null || !object.ReferenceEquals(core, data.Implementation))
            {
                data.Implementation = core;
                data.Value = Resolve<TValue>(core);
            }
            return (TValue)data.Value;
        }

        public void SetImplementationValue<TValue, TValueDetails>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data, Action<TImplementation, IEntityImplementation> setter, EntityObject<TValue, TValueDetails> value)
            where TValue : EntityObject<TValue, TValueDetails>
            where TValueDetails : EntityDetails<TValue, TValueDetails>, new()
        {
            IEntityImplementation core = value == null ? null : value.Details.Impl;
            setter(ImplementationEntity, core);
            data.Implementation = core;
            data.Value = value;
        }

        public void RefreshNavigationProperty<TValue>(EntityReferenceProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityReferenceProperty<TEntity, TDetails, TValue>.Data data)
        {
            data.Implementation = null;
            data.Value = null;
        }

        public IEnumerable<TValue> GetReferencedEntities<TValue, TValueDetails>(EntityCollectionProperty<TEntity, TDetails, TValue>.Entry entry, ref EntityCollectionProperty<TEntity, TDetails, TValue>.Data data)
            where TValue : EntityObject<TValue, TValueDetails>
            where TValueDetails : EntityDetails<TValue, TValueDetails>, new()
        {
            List<TValue> entities = new List<TValue>();
            foreach (IEntityImplementation record in entry.GetEntityCollection((TDetails)this))
            {
                entities.Add(Resolve<TValue>(record));
            }
            return entities;
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet
    {
    }

    public static class BusinessDetails<TEntity, TDetails>
    {
        public static DateTime? TruncateDate(DateTime? value)
        {
            return value.HasValue ? value.Value.Date : (DateTime?)null;
        }
    }

    /// <summary>The non-generic part of a data service's details: its entity sets, workspace and store.</summary>
    public abstract class DataServiceDetailsBase : IDataServiceDetails
    {
        private readonly Dictionary<Type, object> _sets = new Dictionary<Type, object>();

        public object DataWorkspace { get; internal set; }

        internal IDataService Service { get; set; }

        internal IDataServiceImplementation Implementation { get; set; }

        internal DataServiceContext Context
        {
            get
            {
                DataServiceContext context = Implementation as DataServiceContext;
                if (context == null)
                {
                    throw new InvalidOperationException(Service.GetType().Name + " has no data service implementation.");
                }
                return context;
            }
        }

        internal void AddSet(Type entityType, object set)
        {
            _sets[entityType] = set;
        }

        internal EntitySet<T> SetFor<T>()
        {
            EntitySet<T> set = FindSet<T>();
            if (set == null)
            {
                throw new InvalidOperationException(Service.GetType().Name + " has no entity set of " + typeof(T).Name + ".");
            }
            return set;
        }

        /// <summary>This data service's set of T, or null when it has none.</summary>
        internal EntitySet<T> FindSet<T>()
        {
            object set;
            if (!_sets.TryGetValue(typeof(T), out set))
            {
                IEntitySetEntry entry = EntryRegistry.Of<IEntitySetEntry>(GetType()).FirstOrDefault(e => e.EntityType == typeof(T));
                set = entry == null ? null : entry.GetSet(this);
            }
            return (EntitySet<T>)set;
        }

        internal void SaveChanges()
        {
            List<string> errors = new List<string>();
            foreach (IEntitySetInternal set in _sets.Values.Cast<IEntitySetInternal>().ToList())
            {
                foreach (EntityDetailsBase details in set.EntityDetails)
                {
                    details.Validate(errors);
                }
            }
            if (errors.Count > 0)
            {
                // Validation errors raise InvalidOperationException carrying the joined messages,
                // where LightSwitch raises its ValidationException.
                throw new InvalidOperationException("Validation failed: " + string.Join("; ", errors));
            }
            Context.SaveChanges();
        }
    }

    internal interface IEntitySetEntry
    {
        Type EntityType { get; }

        object GetSet(object details);
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DataServiceDetailsBase
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
        {
            return (EntitySet<TEntity>)((IEntitySetEntry)entry).GetSet(dataService.Details);
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet>, new()
        where TPropertySet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        private TPropertySet _properties;
        private TMethodSet _methods;

        public TPropertySet Properties { get { return _properties ?? (_properties = DetailsSet.Create<TPropertySet>(this)); } }

        public TMethodSet Methods { get { return _methods ?? (_methods = DetailsSet.Create<TMethodSet>(this)); } }
    }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet
    {
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet
    {
    }

    /// <summary>A call of a data service query with its arguments.</summary>
    public class MethodInvocation<TModel, TDetails, TResult>
    {
        private readonly Func<TResult> _execute;

        internal MethodInvocation(Func<TResult> execute)
        {
            _execute = execute;
        }

        public TResult Execute()
        {
            return _execute();
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public class EntityCommandSet<TEntity, TDetails> : DetailsSet
    {
    }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet
    {
    }

    public class EntitySetDetails<TEntity>
    {
        internal EntitySetDetails(DataServiceDetailsBase service)
        {
            Service = service;
        }

        internal DataServiceDetailsBase Service { get; private set; }

        public IDataService DataService { get { return Service.Service; } }
    }

    public class EntityStorageProperty<TEntity, TDetails, TValue>
    {
        internal EntityStorageProperty(TDetails details, Entry entry)
        {
            Details = details;
            Name = entry.Name;
        }

        public TDetails Details { get; private set; }

        public string Name { get; private set; }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry, IEntityPropertyEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, typeof(TDetails))
            {
                ComputeIsReadOnly = computeIsReadOnly;
                ValidateValue = validate;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }

            internal Func<TEntity, bool> ComputeIsReadOnly { get; private set; }
            internal Action<TEntity, EntityValidationResultsBuilder> ValidateValue { get; private set; }
            internal Func<TDetails, TValue> GetImplementationValue { get; private set; }
            internal Action<TDetails, TValue> SetImplementationValue { get; private set; }
            internal Action<TEntity> OnValueChanged { get; private set; }

            void IEntityPropertyEntry.Validate(object entity, EntityValidationResultsBuilder results) { ValidateValue((TEntity)entity, results); }

            void IEntityPropertyEntry.Refresh(object details) { }

            internal override object CreateItem(object details) { return new EntityStorageProperty<TEntity, TDetails, TValue>((TDetails)details, this); }
        }
    }

    public class EntityReferenceProperty<TEntity, TDetails, TValue>
    {
        internal EntityReferenceProperty(TDetails details, Entry entry)
        {
            Details = details;
            Name = entry.Name;
        }

        public TDetails Details { get; private set; }

        public string Name { get; private set; }

        public struct Data
        {
            internal IEntityImplementation Implementation;
            internal object Value;
        }

        public sealed class Entry : DetailsEntry, IEntityPropertyEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, IEntityImplementation> getCoreImplementationValue, Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TDetails> refresh, Action<TEntity> onValueChanged)
                : base(name, typeof(TDetails))
            {
                ComputeIsReadOnly = computeIsReadOnly;
                ValidateValue = validate;
                GetCoreImplementationValue = getCoreImplementationValue;
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                RefreshValue = refresh;
                OnValueChanged = onValueChanged;
            }

            internal Func<TEntity, bool> ComputeIsReadOnly { get; private set; }
            internal Action<TEntity, EntityValidationResultsBuilder> ValidateValue { get; private set; }
            internal Func<TDetails, IEntityImplementation> GetCoreImplementationValue { get; private set; }
            internal Func<TDetails, TValue> GetImplementationValue { get; private set; }
            internal Action<TDetails, TValue> SetImplementationValue { get; private set; }
            internal Action<TDetails> RefreshValue { get; private set; }
            internal Action<TEntity> OnValueChanged { get; private set; }

            void IEntityPropertyEntry.Validate(object entity, EntityValidationResultsBuilder results) { ValidateValue((TEntity)entity, results); }

            void IEntityPropertyEntry.Refresh(object details) { RefreshValue((TDetails)details); }

            internal override object CreateItem(object details) { return new EntityReferenceProperty<TEntity, TDetails, TValue>((TDetails)details, this); }
        }
    }

    public class EntityCollectionProperty<TEntity, TDetails, TValue> : Microsoft.LightSwitch.Details.ILoadableProperty
    {
        private readonly TDetails _details;
        private readonly Entry _entry;

        internal EntityCollectionProperty(TDetails details, Entry entry)
        {
            _details = details;
            _entry = entry;
        }

        public string Name { get { return _entry.Name; } }

        /// <summary>A query over the same relation, run each time it is read.</summary>
        public IDataServiceQueryable Loader
        {
            get { return new DataServiceQuery<TValue>(() => _entry.GetReferencedEntities(_details)); }
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TValue>> getReferencedEntities, Func<TDetails, IEnumerable> getEntityCollection)
                : base(name, typeof(TDetails))
            {
                GetReferencedEntities = getReferencedEntities;
                GetEntityCollection = getEntityCollection;
            }

            internal Func<TDetails, IEnumerable<TValue>> GetReferencedEntities { get; private set; }
            internal Func<TDetails, IEnumerable> GetEntityCollection { get; private set; }

            internal override object CreateItem(object details) { return new EntityCollectionProperty<TEntity, TDetails, TValue>((TDetails)details, this); }
        }
    }

    public class EntityComputedProperty<TEntity, TDetails, TValue>
    {
        internal EntityComputedProperty(TDetails details, Entry entry)
        {
            Details = details;
            Name = entry.Name;
        }

        public TDetails Details { get; private set; }

        public string Name { get; private set; }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry, IEntityPropertyEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TEntity, TValue> computeValue)
                : base(name, typeof(TDetails))
            {
                ValidateValue = validate;
                ComputeValue = computeValue;
            }

            internal Action<TEntity, EntityValidationResultsBuilder> ValidateValue { get; private set; }
            internal Func<TEntity, TValue> ComputeValue { get; private set; }

            void IEntityPropertyEntry.Validate(object entity, EntityValidationResultsBuilder results) { ValidateValue((TEntity)entity, results); }

            void IEntityPropertyEntry.Refresh(object details) { }

            internal override object CreateItem(object details) { return new EntityComputedProperty<TEntity, TDetails, TValue>((TDetails)details, this); }
        }
    }

    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity>
    {
        public struct Data
        {
            internal EntitySet<TEntity> Set;
        }

        public sealed class Entry : DetailsEntry, IEntitySetEntry
        {
            private readonly DetailsStub<TDetails, Data> _stub;

            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, typeof(TDetails))
            {
                _stub = stub;
            }

            Type IEntitySetEntry.EntityType { get { return typeof(TEntity); } }

            object IEntitySetEntry.GetSet(object details)
            {
                EntitySet<TEntity> result = null;
                string name = Name;
                _stub((TDetails d, ref Data data, object state) =>
                {
                    if (data.Set == null)
                    {
                        DataServiceDetailsBase service = (DataServiceDetailsBase)(object)d;
                        data.Set = new EntitySet<TEntity>(service, name);
                        service.AddSet(typeof(TEntity), data.Set);
                    }
                    result = data.Set;
                }, (TDetails)details, null);
                return result;
            }

            internal override object CreateItem(object details) { return ((IEntitySetEntry)this).GetSet(details); }
        }
    }

    /// <summary>A query method giving one entity by Id: "X_Single" throws when none has it, "X_SingleOrDefault" gives null.</summary>
    public class CreateScalarQueryMethod<TDataService, TDetails, TResult>
    {
        private readonly DataServiceDetailsBase _details;
        private readonly Entry _entry;

        internal CreateScalarQueryMethod(DataServiceDetailsBase details, Entry entry)
        {
            _details = details;
            _entry = entry;
        }

        public object CreateInvocation(params object[] args)
        {
            return new MethodInvocation<TDataService, TDetails, TResult>(() => Execute(args));
        }

        private TResult Execute(object[] args)
        {
            object id = args.Length > 0 ? args[0] : null;
            System.Reflection.PropertyInfo idProperty = typeof(TResult).GetProperty("Id");
            List<TResult> found = _details.SetFor<TResult>().Where(e => object.Equals(idProperty.GetValue(e), id)).ToList();
            if (found.Count == 0 && !_entry.Name.EndsWith("_SingleOrDefault", StringComparison.Ordinal))
            {
                throw new InvalidOperationException("No " + typeof(TResult).Name + " has Id " + (id ?? "null") + ".");
            }
            return found.FirstOrDefault();
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, typeof(TDetails))
            {
            }

            internal override object CreateItem(object details) { return new CreateScalarQueryMethod<TDataService, TDetails, TResult>((DataServiceDetailsBase)details, this); }
        }
    }
}
