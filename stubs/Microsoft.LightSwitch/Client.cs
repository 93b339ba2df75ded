// Stand-in for the Microsoft.LightSwitch runtime client (Microsoft.LightSwitch.Client, .Details.Client,
// .Details.Framework.Client, .Framework.Client, and the application/method/command details): the
// application and its navigation methods, screens with their collections, references, methods and
// commands. No UI is built: a shown screen becomes the active screen and its data loads on first read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Presentation;

namespace Microsoft.LightSwitch.Client
{
    public interface IScreenObject
    {
        string Name { get; }

        IScreenDetails Details { get; }
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        void InvokeMethod(IApplicationMethod method, object[] args);
    }

    public interface IScreenDetails
    {
        object DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    internal interface IClientApplication
    {
        object CreateDataWorkspaceObject();
    }

    public abstract class ClientApplication<TApplication, TDetails> : ObjectWithDetails<TApplication, TDetails>, IClientApplication
        where TDetails : class
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            ApplicationDefinition = applicationDefinition;
        }

        /// <summary>The running application, set when its details are initialized.</summary>
        public static TApplication Current { get; internal set; }

        public IApplicationDefinition ApplicationDefinition { get; private set; }

        public abstract object CreateDataWorkspaceObject();
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TDetails : class
        where TDataWorkspace : new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
            : base(applicationDefinition)
        {
        }

        public TDataWorkspace CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }

        public override object CreateDataWorkspaceObject()
        {
            return CreateDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : ObjectWithDetails<TScreen, TDetails>, IScreenObject
        where TDetails : class
    {
        private readonly Dictionary<Tuple<string, object>, ContentItemProxy> _proxies = new Dictionary<Tuple<string, object>, ContentItemProxy>();

        protected ScreenObject(string screenId)
        {
            Name = screenId;
        }

        public string Name { get; private set; }

        IScreenDetails IScreenObject.Details { get { return (IScreenDetails)Details; } }

        public IContentItemProxy FindControl(string name)
        {
            return FindControlInCollection(name, null);
        }

        public IContentItemProxy FindControlInCollection(string name, object item)
        {
            ContentItemProxy proxy;
            Tuple<string, object> key = Tuple.Create(name, item);
            if (!_proxies.TryGetValue(key, out proxy))
            {
                _proxies[key] = proxy = new ContentItemProxy(name);
            }
            return proxy;
        }

        /// <summary>Runs the screen's saving handler, saves its data services unless handled, then runs saved.</summary>
        public void Save()
        {
            ((ScreenDetailsBase)(object)Details).Save();
        }

        private sealed class ContentItemProxy : IContentItemProxy
        {
            public ContentItemProxy(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            /// <summary>
            /// ControlAvailable is never raised in this stub, because no control is ever built; in
            /// LightSwitch it fires once the control for the item exists.
            /// </summary>
            public event EventHandler<ControlAvailableEventArgs> ControlAvailable;
        }
    }

    /// <summary>A screen collection: the items its query loaded and the selected one.</summary>
    public sealed class VisualCollection<T> : IEnumerable<T>
    {
        private readonly List<T> _items = new List<T>();
        private readonly IScreenProperty _property;
        private T _selectedItem;

        internal VisualCollection(IScreenProperty property)
        {
            _property = property;
        }

        public int Count { get { _property.OnRead(); return _items.Count; } }

        public T SelectedItem
        {
            get
            {
                _property.OnRead();
                return _selectedItem;
            }
            set
            {
                if (object.Equals(_selectedItem, value))
                {
                    return;
                }
                _selectedItem = value;
                _property.OnChanged();
            }
        }

        /// <summary>Adds a new entity to the screen's data and to this collection, and selects it.</summary>
        public T AddNew()
        {
            T item = _property.CreateNew<T>();
            _items.Add(item);
            SelectedItem = item;
            return item;
        }

        internal void Reset(List<T> items)
        {
            _items.Clear();
            _items.AddRange(items);
            _selectedItem = _items.FirstOrDefault();
        }

        public IEnumerator<T> GetEnumerator()
        {
            _property.OnRead();
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// This builder is empty in this stub, unlike LightSwitch's, which collects screen and property
    /// errors; the entries here drop their validate callbacks, so nothing is ever built with it.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ObjectWithDetails<TApplication, TDetails>
        where TDetails : ApplicationDetails<TApplication, TDetails>, new()
    {
        private static Entry s_entry;

        public TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            EntryRegistry.EnsureInitialized(typeof(TDetails));
            TDetails d = new TDetails();
            d.Application = application;
            application.Details = d;
            ApplicationProvider.Current = application;
            d.OnInitialized();
            // The LoggedIn handler runs straight after Initialized, with no sign-in step between
            // them, where LightSwitch runs it only once the user has logged in.
            if (s_entry != null)
            {
                s_entry.RunInitialized(application);
                s_entry.RunLoggedIn(application);
            }
        }

        internal virtual void OnInitialized()
        {
        }

        public class Entry
        {
            protected Entry()
            {
                s_entry = this;
            }

            internal virtual void RunInitialized(TApplication application)
            {
            }

            internal virtual void RunLoggedIn(TApplication application)
            {
            }
        }
    }

    /// <summary>A command: no UI runs it here, so it keeps nothing of its entry.</summary>
    public class ApplicationCommand<TApplication, TDetails>
    {
        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject)
                : base(name, typeof(TDetails))
            {
            }

            internal override object CreateItem(object details) { return new ApplicationCommand<TApplication, TDetails>(); }
        }
    }

    /// <summary>A call of an application or screen method: checks canInvoke, then runs invokeMethod.</summary>
    public class MethodInvocation<TModel, TDetails> : IExecutable
    {
        private readonly string _name;
        private readonly TDetails _details;
        private readonly ReadOnlyCollection<object> _args;
        private readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> _canInvoke;
        private readonly Action<TDetails, ReadOnlyCollection<object>> _invokeMethod;

        internal MethodInvocation(string name, TDetails details, object[] args, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
        {
            _name = name;
            _details = details;
            _args = new ReadOnlyCollection<object>(args ?? new object[0]);
            _canInvoke = canInvoke;
            _invokeMethod = invokeMethod;
        }

        private Exception Denied()
        {
            return _canInvoke(_details, _args, new InvalidOperationException(_name + " cannot be invoked now."));
        }

        public bool CanExecute { get { return Denied() == null; } }

        public void Execute()
        {
            Exception denied = Denied();
            if (denied != null)
            {
                throw denied;
            }
            _invokeMethod(_details, _args);
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    internal interface IInvocableMethod
    {
        IExecutable CreateExecutable(object[] args);
    }

    public class ApplicationMethod<TApplication, TDetails> : IApplicationMethod, IInvocableMethod
    {
        private readonly TDetails _details;
        private readonly Entry _entry;

        internal ApplicationMethod(TDetails details, Entry entry)
        {
            _details = details;
            _entry = entry;
        }

        public string Name { get { return _entry.Name; } }

        public MethodInvocation<TApplication, TDetails> CreateInvocation(object[] args)
        {
            return new MethodInvocation<TApplication, TDetails>(_entry.Name, _details, args, _entry.CanInvoke, _entry.InvokeMethod);
        }

        IExecutable IInvocableMethod.CreateExecutable(object[] args)
        {
            return CreateInvocation(args);
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
                : base(name, typeof(TDetails))
            {
                CanInvoke = canInvoke;
                InvokeMethod = invokeMethod;
            }

            internal Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke { get; private set; }

            internal Action<TDetails, ReadOnlyCollection<object>> InvokeMethod { get; private set; }

            internal override object CreateItem(object details) { return new ApplicationMethod<TApplication, TDetails>((TDetails)details, this); }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        private readonly List<IScreenObject> _screens = new List<IScreenObject>();

        internal override void OnInitialized()
        {
            ClientApplication<TApplication, TDetails>.Current = Application;
        }

        /// <summary>The screens shown so far, in order.</summary>
        public IList<IScreenObject> Screens { get { return _screens; } }

        public IScreenObject ActiveScreen { get; private set; }

        public void InvokeMethod(IApplicationMethod method, object[] args)
        {
            ((IInvocableMethod)method).CreateExecutable(args).Execute();
        }

        /// <summary>Creates the screen, runs its Created handler and makes it the active screen.</summary>
        public void ShowScreen(string screenName, Func<IScreenObject> createScreen, IEnumerable<object> args)
        {
            IScreenObject screen = createScreen();
            // The screenName and args parameters are not used here: the screen comes only from
            // createScreen.
            _screens.Add(screen);
            ((ScreenDetailsBase)screen.Details).RunCreated();
            ActiveScreen = screen;
        }

        /// <summary>Opens a screen by its name, as the shell does for the startup screen.</summary>
        public IScreenObject OpenScreen(string screenName, params object[] args)
        {
            IScreenObject screen = CreateScreen(screenName, args);
            ShowScreen(screenName, () => screen, args);
            return screen;
        }

        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("The application has no screen " + screenName + ".", "screenName");
        }

        public new class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            private readonly Action<TApplication> _initialized;
            private readonly Action<TApplication> _loggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
            {
                _initialized = initialized;
                _loggedIn = loggedIn;
            }

            internal override void RunInitialized(TApplication application) { _initialized(application); }

            internal override void RunLoggedIn(TApplication application) { _loggedIn(application); }
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        private TPropertySet _properties;
        private TCommandSet _commands;
        private TMethodSet _methods;

        public TPropertySet Properties { get { return _properties ?? (_properties = DetailsSet.Create<TPropertySet>(this)); } }

        public TCommandSet Commands { get { return _commands ?? (_commands = DetailsSet.Create<TCommandSet>(this)); } }

        public TMethodSet Methods { get { return _methods ?? (_methods = DetailsSet.Create<TMethodSet>(this)); } }
    }

    public class ClientApplicationMethodSet<TApplication, TDetails> : DetailsSet
    {
    }

    public class ClientApplicationCommandSet<TApplication, TDetails> : DetailsSet
    {
    }

    public class ClientApplicationPropertySet<TApplication, TDetails> : DetailsSet
    {
    }

    internal interface IScreenProperty
    {
        void OnRead();

        void OnChanged();

        T CreateNew<T>();
    }

    internal interface IScreenPropertyLoader
    {
        ICollection<IScreenProperty> ReadsFrom { get; }

        void Load();
    }

    /// <summary>The non-generic part of a screen's details: its workspace, saving, and which property reads which.</summary>
    public abstract class ScreenDetailsBase : IScreenDetails, IDetailsItems
    {
        private readonly Dictionary<DetailsEntry, object> _items = new Dictionary<DetailsEntry, object>();

        internal abstract object ScreenObject { get; }

        /// <summary>The one property, method or command object of an entry on this screen.</summary>
        public object Item(DetailsEntry entry)
        {
            object item;
            if (!_items.TryGetValue(entry, out item))
            {
                _items[entry] = item = entry.CreateItem(this);
            }
            return item;
        }

        private readonly Stack<HashSet<IScreenProperty>> _reading = new Stack<HashSet<IScreenProperty>>();
        private readonly List<IScreenPropertyLoader> _loaded = new List<IScreenPropertyLoader>();

        public object DataWorkspace { get; internal set; }

        internal List<IDataService> SaveChangesTo { get; set; }

        internal abstract void RunCreated();

        internal abstract void Save();

        internal void NoteRead(IScreenProperty property)
        {
            if (_reading.Count > 0)
            {
                _reading.Peek().Add(property);
            }
        }

        /// <summary>Runs a property's query, noting which screen properties it reads.</summary>
        internal T Track<T>(IScreenPropertyLoader loader, Func<T> query)
        {
            _reading.Push(new HashSet<IScreenProperty>());
            try
            {
                return query();
            }
            finally
            {
                loader.ReadsFrom.Clear();
                foreach (IScreenProperty read in _reading.Pop())
                {
                    loader.ReadsFrom.Add(read);
                }
                if (!_loaded.Contains(loader))
                {
                    _loaded.Add(loader);
                }
            }
        }

        /// <summary>Loads again every property whose query read the changed one.</summary>
        internal void OnChanged(IScreenProperty property)
        {
            foreach (IScreenPropertyLoader loader in _loaded.ToList())
            {
                if (loader.ReadsFrom.Contains(property) && !object.ReferenceEquals(loader, property))
                {
                    loader.Load();
                }
            }
        }

        internal IEnumerable<IDataService> DataServices()
        {
            return SaveChangesTo != null && SaveChangesTo.Count > 0 ? SaveChangesTo : ((DataWorkspaceBase)DataWorkspace).Services;
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails> : ScreenDetailsBase
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry s_entry;

        public TScreen Screen { get; private set; }

        public static void Initialize(TScreen screen)
        {
            EntryRegistry.EnsureInitialized(typeof(TDetails));
            TDetails d = new TDetails();
            d.Screen = screen;
            screen.Details = d;
            d.DataWorkspace = ((IClientApplication)ApplicationProvider.Current).CreateDataWorkspaceObject();
            d.SaveChangesTo = new List<IDataService>();
            s_entry.InitializeDataWorkspace(screen, d.SaveChangesTo);
        }

        internal override object ScreenObject { get { return Screen; } }

        internal override void RunCreated()
        {
            s_entry.Created(Screen);
            s_entry.Activated(Screen);
        }

        internal override void Save()
        {
            if (!s_entry.Saving(Screen))
            {
                try
                {
                    foreach (IDataService service in DataServices())
                    {
                        service.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    // A SaveError handler that returns true swallows the exception, and then Saved
                    // is not run either.
                    if (s_entry.SaveError(Screen, ex))
                    {
                        return;
                    }
                    throw;
                }
            }
            s_entry.Saved(Screen);
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry entry)
        {
            return ((ScreenCollectionProperty<TScreen, TDetails, T>)((ScreenDetailsBase)screen.Details).Item(entry)).Value;
        }

        public static T GetValue<T>(TScreen screen, ScreenReferenceProperty<TScreen, TDetails, T>.Entry entry)
        {
            return ((ScreenReferenceProperty<TScreen, TDetails, T>)((ScreenDetailsBase)screen.Details).Item(entry)).Value;
        }

        public sealed class Entry
        {
            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Saving = saving;
                Saved = saved;
                Closing = closing;
                Created = created;
                Activated = activated;
                SaveError = saveError;
                s_entry = this;
            }

            internal Action<TScreen, List<IDataService>> InitializeDataWorkspace { get; private set; }
            internal Func<TScreen, bool> Saving { get; private set; }
            internal Action<TScreen> Saved { get; private set; }
            /// <summary>
            /// Closing is stored but never called, as this stub has no way to close a screen.
            /// </summary>
            internal Func<TScreen, bool> Closing { get; private set; }
            internal Action<TScreen> Created { get; private set; }
            internal Action<TScreen> Activated { get; private set; }
            internal Func<TScreen, Exception, bool> SaveError { get; private set; }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet>, new()
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        private TPropertySet _properties;
        private TCommandSet _commands;
        private TMethodSet _methods;

        public TPropertySet Properties { get { return _properties ?? (_properties = DetailsSet.Create<TPropertySet>(this)); } }

        public TCommandSet Commands { get { return _commands ?? (_commands = DetailsSet.Create<TCommandSet>(this)); } }

        public TMethodSet Methods { get { return _methods ?? (_methods = DetailsSet.Create<TMethodSet>(this)); } }
    }

    public class ScreenPropertySet<TScreen, TDetails> : DetailsSet
    {
    }

    public class ScreenCommandSet<TScreen, TDetails> : DetailsSet
    {
    }

    public class ScreenMethodSet<TScreen, TDetails> : DetailsSet
    {
    }

    /// <summary>A screen collection property: loads its query on first read and selects the first item.</summary>
    public class ScreenCollectionProperty<TScreen, TDetails, T> : IScreenProperty, IScreenPropertyLoader
    {
        private readonly TDetails _details;
        private readonly Entry _entry;
        private readonly HashSet<IScreenProperty> _readsFrom = new HashSet<IScreenProperty>();
        private readonly VisualCollection<T> _value;
        private bool _loaded;

        internal ScreenCollectionProperty(TDetails details, Entry entry)
        {
            _details = details;
            _entry = entry;
            _value = new VisualCollection<T>(this);
        }

        private ScreenDetailsBase Owner { get { return (ScreenDetailsBase)(object)_details; } }

        private TScreen Screen { get { return (TScreen)Owner.ScreenObject; } }

        public string Name { get { return _entry.Name; } }

        public VisualCollection<T> Value
        {
            get
            {
                if (!_loaded)
                {
                    Load();
                }
                return _value;
            }
        }

        ICollection<IScreenProperty> IScreenPropertyLoader.ReadsFrom { get { return _readsFrom; } }

        public void Load()
        {
            _loaded = true;
            // The query runs synchronously, inside the first read of Value, where LightSwitch
            // loads screen data asynchronously.
            List<T> items = Owner.Track(this, () =>
            {
                IDataServiceQueryable query = _entry.CreateQuery(_details, new object[0]);
                return query == null ? new List<T>() : query.Cast<T>().ToList();
            });
            _value.Reset(items);
            _entry.OnCollectionChanged(Screen, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            // The loaded handler always gets true here, while LightSwitch passes whether the load
            // succeeded; a query that throws leaves the handler uncalled, and _loaded is already
            // set, so a later read of Value does not try again.
            _entry.OnLoaded(Screen, true);
            OnChanged();
        }

        void IScreenProperty.OnRead()
        {
            Owner.NoteRead(this);
        }

        public void OnChanged()
        {
            _entry.SelectionChanged(Screen);
            Owner.OnChanged(this);
        }

        TItem IScreenProperty.CreateNew<TItem>()
        {
            foreach (IDataService service in ((DataWorkspaceBase)Owner.DataWorkspace).Services)
            {
                Microsoft.LightSwitch.Framework.EntitySet<TItem> set = ((DataServiceDetailsBase)service.Details).FindSet<TItem>();
                if (set != null)
                {
                    return set.AddNew();
                }
            }
            throw new InvalidOperationException("No data service of the screen has a set of " + typeof(TItem).Name + ".");
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            /// <summary>
            /// The validate callback is ignored, so a collection's validation code never runs in
            /// this stub, where LightSwitch calls it to gather validation results.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded)
                : base(name, typeof(TDetails))
            {
                CreateQuery = createQuery;
                SelectionChanged = selectionChanged;
                OnCollectionChanged = onCollectionChanged;
                OnLoaded = onLoaded;
            }

            internal Func<TDetails, object[], IDataServiceQueryable> CreateQuery { get; private set; }
            internal Action<TScreen> SelectionChanged { get; private set; }
            internal Action<TScreen, NotifyCollectionChangedEventArgs> OnCollectionChanged { get; private set; }
            internal Action<TScreen, bool> OnLoaded { get; private set; }

            internal override object CreateItem(object details) { return new ScreenCollectionProperty<TScreen, TDetails, T>((TDetails)details, this); }
        }
    }

    /// <summary>A screen reference property: the first entity its query gives, loaded on first read.</summary>
    public class ScreenReferenceProperty<TScreen, TDetails, T> : IScreenProperty, IScreenPropertyLoader
    {
        private readonly TDetails _details;
        private readonly Entry _entry;
        private readonly HashSet<IScreenProperty> _readsFrom = new HashSet<IScreenProperty>();
        private bool _loaded;
        private T _value;

        internal ScreenReferenceProperty(TDetails details, Entry entry)
        {
            _details = details;
            _entry = entry;
        }

        private ScreenDetailsBase Owner { get { return (ScreenDetailsBase)(object)_details; } }

        private TScreen Screen { get { return (TScreen)Owner.ScreenObject; } }

        public string Name { get { return _entry.Name; } }

        public T Value
        {
            get
            {
                if (!_loaded)
                {
                    Load();
                }
                Owner.NoteRead(this);
                return _value;
            }
        }

        ICollection<IScreenProperty> IScreenPropertyLoader.ReadsFrom { get { return _readsFrom; } }

        public void Load()
        {
            _loaded = true;
            T value = Owner.Track(this, () =>
            {
                IDataServiceQueryable query = _entry.CreateQuery(_details, new object[0]);
                return query == null ? default(T) : query.Cast<T>().FirstOrDefault();
            });
            _entry.OnLoaded(Screen, true);
            if (!object.Equals(value, _value))
            {
                _value = value;
                _entry.OnValueChanged(Screen);
                Owner.OnChanged(this);
            }
        }

        void IScreenProperty.OnRead()
        {
            Owner.NoteRead(this);
        }

        void IScreenProperty.OnChanged()
        {
            Owner.OnChanged(this);
        }

        TItem IScreenProperty.CreateNew<TItem>()
        {
            throw new NotSupportedException();
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            /// <summary>
            /// The validate callback is ignored here as well, so a reference property's validation
            /// never runs, unlike in LightSwitch.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> onValueChanged, Action<TScreen, bool> onLoaded)
                : base(name, typeof(TDetails))
            {
                CreateQuery = createQuery;
                OnValueChanged = onValueChanged;
                OnLoaded = onLoaded;
            }

            internal Func<TDetails, object[], IDataServiceQueryable> CreateQuery { get; private set; }
            internal Action<TScreen> OnValueChanged { get; private set; }
            internal Action<TScreen, bool> OnLoaded { get; private set; }

            internal override object CreateItem(object details) { return new ScreenReferenceProperty<TScreen, TDetails, T>((TDetails)details, this); }
        }
    }

    /// <summary>A command: no UI runs it here, so it keeps nothing of its entry.</summary>
    public class ScreenCommand<TScreen, TDetails>
    {
        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject)
                : base(name, typeof(TDetails))
            {
            }

            internal override object CreateItem(object details) { return new ScreenCommand<TScreen, TDetails>(); }
        }
    }

    public class ScreenMethod<TScreen, TDetails>
    {
        private readonly TDetails _details;
        private readonly Entry _entry;

        internal ScreenMethod(TDetails details, Entry entry)
        {
            _details = details;
            _entry = entry;
        }

        public string Name { get { return _entry.Name; } }

        public MethodInvocation<TScreen, TDetails> CreateInvocation(object[] args)
        {
            return new MethodInvocation<TScreen, TDetails>(_entry.Name, _details, args, _entry.CanInvoke, _entry.InvokeMethod);
        }

        public struct Data
        {
        }

        public sealed class Entry : DetailsEntry
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
                : base(name, typeof(TDetails))
            {
                CanInvoke = canInvoke;
                InvokeMethod = invokeMethod;
            }

            internal Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke { get; private set; }

            internal Action<TDetails, ReadOnlyCollection<object>> InvokeMethod { get; private set; }

            internal override object CreateItem(object details) { return new ScreenMethod<TScreen, TDetails>((TDetails)details, this); }
        }
    }
}
