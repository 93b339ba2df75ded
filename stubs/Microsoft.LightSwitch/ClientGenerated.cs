// Stand-in for the Microsoft.LightSwitch runtime's client data layer
// (Microsoft.LightSwitch.ClientGenerated.Implementation): the base of client records, their
// reference and collection links, the data-service factory base, and the data service context whose
// server behind "../ApplicationData.svc" is an in-memory store here.
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Data.Services.Common;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    internal interface IEntityRef
    {
        void FixForeignKeys();

        void OnForeignKeyChanged(string name);
    }

    public abstract class EntityBase : IEntityImplementation
    {
        internal DataServiceContext ___Context;

        internal Action<string> ___Changed;

        internal readonly List<IEntityRef> ___Refs = new List<IEntityRef>();

        /// <summary>The context the record is attached to, or null.</summary>
        protected object ___Host { get { return ___Context; } }

        protected void ___OnPropertyChanged(string propertyName)
        {
            foreach (IEntityRef reference in ___Refs)
            {
                reference.OnForeignKeyChanged(propertyName);
            }
            if (___Changed != null)
            {
                ___Changed(propertyName);
            }
        }
    }

    /// <summary>A record's link to one related record, found by the matcher when first read.</summary>
    public sealed class EntityRef<T> : IEntityRef where T : class
    {
        private readonly EntityBase _owner;
        private readonly string[] _foreignKeys;
        private readonly Func<T, bool> _matcher;
        private readonly Func<T> _getter;
        private readonly Action<T> _setter;
        private bool _loaded;

        public EntityRef(EntityBase owner, string name, string[] foreignKeys, Func<T, bool> matcher, Func<T> getter, Action<T> setter)
        {
            _owner = owner;
            _foreignKeys = foreignKeys;
            _matcher = matcher;
            _getter = getter;
            _setter = setter;
            owner.___Refs.Add(this);
        }

        public void EnsureValueInitialized()
        {
            if (_loaded || _owner.___Context == null)
            {
                return;
            }
            _loaded = true;
            if (_getter() == null)
            {
                T found = _owner.___Context.Records(typeof(T)).Cast<T>().FirstOrDefault(_matcher);
                if (found != null)
                {
                    _setter(found);
                }
            }
        }

        public void OnValueSet()
        {
            _loaded = true;
        }

        void IEntityRef.OnForeignKeyChanged(string name)
        {
            if (Array.IndexOf(_foreignKeys, name) < 0)
            {
                return;
            }
            T current = _getter();
            if (current != null && !_matcher(current))
            {
                _setter(null);
            }
            _loaded = false;
        }

        /// <summary>On save, once new records have their Id, the foreign key takes the linked record's Id.</summary>
        void IEntityRef.FixForeignKeys()
        {
            T current = _getter();
            if (current == null || _foreignKeys.Length != 1)
            {
                return;
            }
            PropertyInfo foreignKey = _owner.GetType().GetProperty(_foreignKeys[0]);
            object id = typeof(T).GetProperty("Id").GetValue(current);
            if (!object.Equals(foreignKey.GetValue(_owner), id))
            {
                foreignKey.SetValue(_owner, id);
            }
        }
    }

    /// <summary>A record's related records, loaded by the matcher on first read.</summary>
    public sealed class EntityRefCollection<T> where T : class
    {
        private readonly EntityBase _owner;
        private readonly Func<DataServiceCollection<T>> _getter;
        private readonly Func<T, bool> _matcher;
        private bool _loaded;

        public EntityRefCollection(EntityBase owner, string name, Func<DataServiceCollection<T>> getter, Func<T, bool> matcher)
        {
            _owner = owner;
            _getter = getter;
            _matcher = matcher;
        }

        public void EnsureValueInitialized()
        {
            if (_loaded || _owner.___Context == null)
            {
                return;
            }
            _loaded = true;
            foreach (T record in _owner.___Context.Records(typeof(T)).Cast<T>().Where(_matcher))
            {
                Add(record);
            }
        }

        public void Add(T item)
        {
            DataServiceCollection<T> collection = _getter();
            if (!collection.Contains(item))
            {
                collection.Add(item);
            }
        }
    }

    public class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return null;
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) where TDataService : IDataService
        {
            return null;
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return CreateDataServiceImplementation<TDataService>(dataService);
        }
    }

    /// <summary>
    /// A client's view of a data service: the saved records it has read (one instance per Id) and the
    /// new ones it has added. SaveChanges sends them to the in-memory server at the service URI.
    /// </summary>
    public class DataServiceContext : IDataServiceImplementation
    {
        private static readonly Uri s_clientUri = new Uri("http://localhost/Client/");
        private readonly Dictionary<string, Dictionary<int, EntityBase>> _loaded = new Dictionary<string, Dictionary<int, EntityBase>>();
        private readonly List<EntityBase> _added = new List<EntityBase>();

        public DataServiceContext(Uri serviceRoot)
        {
            ServiceRoot = serviceRoot;
        }

        public Uri ServiceRoot { get; private set; }

        public static Uri CreateServiceUri(string relativeUri)
        {
            return new Uri(s_clientUri, relativeUri);
        }

        private DataServer Server { get { return DataServer.At(ServiceRoot); } }

        internal static string SetName(Type recordType)
        {
            EntitySetAttribute attribute = recordType.GetCustomAttribute<EntitySetAttribute>();
            if (attribute == null)
            {
                throw new InvalidOperationException(recordType.Name + " names no entity set.");
            }
            return attribute.EntitySet;
        }

        protected IEnumerable<T> CreateQuery<T>(string entitySetName) where T : EntityBase
        {
            return Records(typeof(T)).Cast<T>();
        }

        internal void AddObject(EntityBase record)
        {
            record.___Context = this;
            _added.Add(record);
        }

        /// <summary>The saved records of a record type's set, read into this context.</summary>
        internal IEnumerable<EntityBase> Records(Type recordType)
        {
            string set = SetName(recordType);
            Dictionary<int, EntityBase> loaded = Loaded(set);
            List<EntityBase> result = new List<EntityBase>();
            foreach (KeyValuePair<int, Dictionary<string, object>> row in Server.Rows(set))
            {
                EntityBase record;
                if (!loaded.TryGetValue(row.Key, out record))
                {
                    record = (EntityBase)Activator.CreateInstance(recordType);
                    foreach (KeyValuePair<string, object> value in row.Value)
                    {
                        recordType.GetProperty(value.Key).SetValue(record, value.Value);
                    }
                    record.___Context = this;
                    loaded[row.Key] = record;
                }
                result.Add(record);
            }
            return result;
        }

        /// <summary>New records get the next Id of their set, links are written as keys, then every record is stored.</summary>
        internal void SaveChanges()
        {
            // Each new record's Id comes from a per-set counter in the in-memory server, starting
            // at 1 and counting up, rather than from the store, which assigns Ids to inserted rows
            // in LightSwitch.
            foreach (EntityBase record in _added)
            {
                record.GetType().GetProperty("Id").SetValue(record, Server.NextId(SetName(record.GetType())));
            }
            List<EntityBase> all = _loaded.Values.SelectMany(l => l.Values).Concat(_added).ToList();
            foreach (EntityBase record in all)
            {
                foreach (IEntityRef reference in record.___Refs)
                {
                    reference.FixForeignKeys();
                }
            }
            // Every record this context holds is written back, changed or not, whereas an OData
            // client context sends only the records it tracks as added, changed or deleted.
            foreach (EntityBase record in all)
            {
                string set = SetName(record.GetType());
                int id = (int)record.GetType().GetProperty("Id").GetValue(record);
                Server.Store(set, id, ScalarValues(record));
                Loaded(set)[id] = record;
            }
            _added.Clear();
        }

        /// <summary>The records of a set this context has read or saved, by Id.</summary>
        private Dictionary<int, EntityBase> Loaded(string set)
        {
            Dictionary<int, EntityBase> loaded;
            if (!_loaded.TryGetValue(set, out loaded))
            {
                _loaded[set] = loaded = new Dictionary<int, EntityBase>();
            }
            return loaded;
        }

        private static Dictionary<string, object> ScalarValues(EntityBase record)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo property in record.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan)))
                {
                    values[property.Name] = property.GetValue(record);
                }
            }
            return values;
        }
    }

    /// <summary>The in-memory data server: rows per entity set, keyed by Id.</summary>
    internal sealed class DataServer
    {
        private static readonly Dictionary<Uri, DataServer> s_servers = new Dictionary<Uri, DataServer>();
        private readonly Dictionary<string, SortedDictionary<int, Dictionary<string, object>>> _sets = new Dictionary<string, SortedDictionary<int, Dictionary<string, object>>>();
        private readonly Dictionary<string, int> _lastIds = new Dictionary<string, int>();

        internal static DataServer At(Uri serviceRoot)
        {
            lock (s_servers)
            {
                DataServer server;
                if (!s_servers.TryGetValue(serviceRoot, out server))
                {
                    s_servers[serviceRoot] = server = new DataServer();
                }
                return server;
            }
        }

        internal static void Reset()
        {
            lock (s_servers)
            {
                s_servers.Clear();
            }
        }

        private SortedDictionary<int, Dictionary<string, object>> Set(string name)
        {
            SortedDictionary<int, Dictionary<string, object>> rows;
            if (!_sets.TryGetValue(name, out rows))
            {
                _sets[name] = rows = new SortedDictionary<int, Dictionary<string, object>>();
            }
            return rows;
        }

        internal List<KeyValuePair<int, Dictionary<string, object>>> Rows(string set)
        {
            return Set(set).ToList();
        }

        internal int NextId(string set)
        {
            int last;
            _lastIds.TryGetValue(set, out last);
            _lastIds[set] = last + 1;
            return last + 1;
        }

        internal void Store(string set, int id, Dictionary<string, object> values)
        {
            Set(set)[id] = values;
        }
    }
}
