/*
 * Defines a LightSwitch screen that shows documents of type OrdineCliente, the DettagliDocumento
 * lines of the selected document, and the DettagliLavorazione lines of the selected detail line,
 * as a three-level master-detail chain. The nested DetailsClass registers each screen collection
 * with a query delegate. Documenti loads filtered, ordered documents, while each lower list is
 * built from a navigation property of the item selected in the list above it, so every level
 * depends on the selection one level up. An Add method, also exposed as a command, appends a new
 * document and selects it. When the screen is created, it waits for the DettagliDocumento control
 * and, if that control is a DataGrid, hooks its cell-edit and current-cell events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;

namespace LightSwitchApplication
{
    /// <summary>
    /// Screen class whose data lives in the nested DetailsClass; its public members read from or
    /// invoke entries registered there rather than holding state of their own.
    /// </summary>
    public sealed class DocumentiListDetail : ScreenObject<DocumentiListDetail, DocumentiListDetail.DetailsClass>
    {
        /// <summary>
        /// Private, so instances come only from CreateInstance; Initialize binds this screen to its
        /// DetailsClass before any property is read.
        /// </summary>
        [DebuggerNonUserCode]
        private DocumentiListDetail() : base("LightSwitchApplication:DocumentiListDetail")
        {
            ScreenDetails<DocumentiListDetail, DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Factory for screen instances, needed because the constructor is private; each call
        /// returns a new, separately initialized screen.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static DocumentiListDetail CreateInstance()
        {
            return new DocumentiListDetail();
        }

        /// <summary>
        /// Shortcut to the running application object, read on each access rather than cached.
        /// </summary>
        private Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Exposes the workspace held by the screen details under this application's DataWorkspace
        /// type, giving typed access to its data services.
        /// </summary>
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)((IScreenObject)this).Details.DataWorkspace;
            }
        }

        /// <summary>
        /// Top-level collection, filled by DocumentiQuery; its SelectedItem decides which detail
        /// lines DettagliDocumentoQuery is built from.
        /// </summary>
        [DebuggerNonUserCode]
        public VisualCollection<Documento> Documenti
        {
            get
            {
                return ScreenDetails<DocumentiListDetail, DetailsClass>.GetValue<Documento>(this, DetailsClass.PropertySetProperties.Documenti);
            }
        }

        /// <summary>
        /// Detail lines of the document selected in Documenti; its SelectedItem in turn feeds
        /// DettagliLavorazioneQuery and is read in DocumentiListDetail_Created.
        /// </summary>
        [DebuggerNonUserCode]
        public VisualCollection<DettaglioDocumento> DettagliDocumento
        {
            get
            {
                return ScreenDetails<DocumentiListDetail, DetailsClass>.GetValue<DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }

        /// <summary>
        /// Third level of the chain, built from the navigation property of the DettaglioDocumento
        /// selected in DettagliDocumento.
        /// </summary>
        [DebuggerNonUserCode]
        public VisualCollection<DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                return ScreenDetails<DocumentiListDetail, DetailsClass>.GetValue<DettaglioLavorazione>(this, DetailsClass.PropertySetProperties.DettagliLavorazione);
            }
        }

        /// <summary>
        /// Runs the registered Add method through an invocation with no arguments, the same path
        /// the Add command takes via _Add_CreateExecutableObject, so both end in _Add_InvokeMethod.
        /// </summary>
        [DebuggerNonUserCode]
        public void Add()
        {
            this.Details.Methods.Add.CreateInvocation(new object[0]).Execute();
        }

        /// <summary>
        /// Called through __DocumentiListDetail_InvokeCreated once the screen is created. Grid
        /// events are not wired here but in DettagliDocumento_ControlAvailable, which runs when the
        /// control behind the proxy becomes available.
        /// </summary>
        private void DocumentiListDetail_Created() {
            IContentItemProxy dettagliDocumentoProxy = this.FindControl("DettagliDocumento");
            DettaglioDocumento selectedDettaglio = this.DettagliDocumento.SelectedItem;
            dettagliDocumentoProxy.ControlAvailable += DettagliDocumento_ControlAvailable;
            // With no detail line selected, FindControlInCollection is skipped, since it needs an
            // item to locate the Articolo control for.
            if(selectedDettaglio!=null)
            {
                IContentItemProxy articoloProxy = this.FindControlInCollection("Articolo", this.DettagliDocumento.SelectedItem);
            }
            
        }

        void cb1_ControlAvailable(object sender, ControlAvailableEventArgs e) { 
        
        }

        /// <summary>
        /// Receives the control behind the DettagliDocumento proxy. The as-cast yields null for any
        /// control that is not a DataGrid, and in that case nothing is hooked.
        /// </summary>
        void DettagliDocumento_ControlAvailable(object sender, ControlAvailableEventArgs e)
        {
            var dataGrid = e.Control as DataGrid;
            if (null != dataGrid)
            {
                var articolo2Element = dataGrid.FindName("Articolo2");
                var columns = dataGrid.Columns;
                var firstColumn = dataGrid.Columns.FirstOrDefault();
                // CellEditEnding and CellEditEnded attach LostFocus handlers to the editor and the
                // edited row; CurrentCellChanged goes to myGrid_CurrentCellChanged.
                dataGrid.CellEditEnded += myGrid_CellEditEnded;
                dataGrid.CellEditEnding += myGrid_CellEditEnding;
                dataGrid.CurrentCellChanged += myGrid_CurrentCellChanged;
            }
        }

        /// <summary>
        /// Fires after each cell edit ends. Removing before adding keeps Row_LostFocus attached at
        /// most once per row, however many edits the row sees, because removing a handler that is
        /// not attached does nothing in C#; myGrid_CellEditEnding applies the same pattern, so the
        /// two together still leave a single subscription.
        /// </summary>
        private void myGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) 
        {             
            e.Row.LostFocus -= Row_LostFocus;
            e.Row.LostFocus += Row_LostFocus;
        }

        private void Row_LostFocus(object sender, RoutedEventArgs e) 
        {
        }
        /// <summary>
        /// Fires while an edit is being committed or cancelled, before CellEditEnded. The
        /// remove-then-add pattern is applied to both the editing element and the row, so repeated
        /// edits never stack duplicate LostFocus handlers.
        /// </summary>
        private void myGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            e.EditingElement.LostFocus -= EditingElement_LostFocus;
            e.EditingElement.LostFocus += EditingElement_LostFocus;
            e.Row.LostFocus -= Row_LostFocus;
            e.Row.LostFocus += Row_LostFocus;
        }
        private void EditingElement_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void myGrid_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds the screen's state and registration: backing data for the three collections, the
        /// Add command and the Add method, plus the queries that feed the collections.
        /// </summary>
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<DocumentiListDetail, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            /// <summary>
            /// Shared lifecycle entry, built once in the static constructor and used by every
            /// screen of this type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ScreenDetails<DocumentiListDetail, DetailsClass>.Entry __DocumentiListDetailEntry;
            /// <summary>
            /// Backing data for Documenti; the framework reaches it by reference through
            /// _Documenti_Stub.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>.Data _Documenti;
            /// <summary>
            /// Backing data for DettagliDocumento and, in the next field, DettagliLavorazione, each
            /// reached through its own stub in PropertySetProperties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>.Data _DettagliDocumento;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>.Data _DettagliLavorazione;
            /// <summary>
            /// Backing data for the Add command and, in the next field, the Add method, reached
            /// through the stubs in CommandSetProperties and MethodSetProperties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCommand<DocumentiListDetail, DetailsClass>.Data _AddCommand;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenMethod<DocumentiListDetail, DetailsClass>.Data _AddMethod;

            /// <summary>
            /// Builds the lifecycle entry from the hook delegates below. Of those hooks, only the
            /// created one calls into the screen; the others have empty bodies or return false.
            /// </summary>
            static DetailsClass()
            {
                __DocumentiListDetailEntry = new ScreenDetails<DocumentiListDetail, DetailsClass>.Entry(
                    new Action<DocumentiListDetail, List<IDataService>>(__DocumentiListDetail_InvokeInitializeDataWorkspace),
                    new Func<DocumentiListDetail, bool>(__DocumentiListDetail_InvokeSavingEvent),
                    new Action<DocumentiListDetail>(__DocumentiListDetail_InvokeSavedEvent),
                    new Func<DocumentiListDetail, bool>(__DocumentiListDetail_InvokeClosingEvent),
                    new Action<DocumentiListDetail>(__DocumentiListDetail_InvokeCreated),
                    new Action<DocumentiListDetail>(__DocumentiListDetail_InvokeActivated),
                    new Func<DocumentiListDetail, Exception, bool>(__DocumentiListDetail_InvokeSaveErrorEvent));
                // Reading one static field of each nested properties class runs that class's
                // static field initializers, so every property, command and method entry exists
                // once DetailsClass has been initialized.
                var documentiEntry = PropertySetProperties.Documenti;
                var addCommandEntry = CommandSetProperties.Add;
                var addMethodEntry = MethodSetProperties.Add;
            }

            private static void __DocumentiListDetail_InvokeInitializeDataWorkspace(DocumentiListDetail s, List<IDataService> saveChangesTo)
            {
            }

            private static bool __DocumentiListDetail_InvokeSavingEvent(DocumentiListDetail s)
            {
                return false;
            }

            private static void __DocumentiListDetail_InvokeSavedEvent(DocumentiListDetail s)
            {
            }

            private static bool __DocumentiListDetail_InvokeClosingEvent(DocumentiListDetail s)
            {
                return false;
            }

            /// <summary>
            /// Forwards the created notification to the screen's private
            /// DocumentiListDetail_Created, which is reachable here because DetailsClass is nested
            /// inside the screen class.
            /// </summary>
            private static void __DocumentiListDetail_InvokeCreated(DocumentiListDetail s)
            {
                s.DocumentiListDetail_Created();
            }

            private static void __DocumentiListDetail_InvokeActivated(DocumentiListDetail s)
            {
            }

            private static bool __DocumentiListDetail_InvokeSaveErrorEvent(DocumentiListDetail s, Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// Hides the base member with one that returns the same object typed as PropertySet, so
            /// callers get its named collection properties; Commands and Methods below do the same
            /// for their sets.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            public new CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Query for Documenti. Each step wraps the previous queryable, so the returned
            /// queryable carries the filter, the ordering and the include together.
            /// </summary>
            private IDataServiceQueryable DocumentiQuery()
            {
                IDataServiceQueryable<Documento> documenti = this.Screen.DataWorkspace.ApplicationData.Documenti;
                // Only documents whose TipoDocumento is OrdineCliente are listed; changing the constant
                // changes which document type this screen shows.
                IDataServiceQueryable<Documento> filtered = DataServiceQueryable.Where(documenti, d => d.TipoDocumento == (int)TipoDocumento.OrdineCliente);
                // OrderBy sorts ascending by Data, so the earliest document comes first; documents
                // dated March, January and February are listed January, February, March.
                IDataServiceQueryable<Documento> ordered = DataServiceQueryable.OrderBy(filtered, d => d.Data);
                // Include asks for each document's Anagrafica to be loaded along with the document
                // itself.
                return DataServiceQueryable.Include(ordered, "Anagrafica");
            }

            /// <summary>
            /// Query for DettagliDocumento, tied to the current Documenti selection; with no
            /// document selected it returns null instead of a query.
            /// </summary>
            private IDataServiceQueryable DettagliDocumentoQuery()
            {
                if (this.Screen.Documenti.SelectedItem == null)
                {
                    return null;
                }
                // The query is built from the selected document's own DettagliDocumento navigation
                // property.
                var documento = this.Screen.Documenti.SelectedItem;
                // The navigation property's Loader is cast directly; a null Loader passes through
                // the cast as null and is caught by the check below.
                var query = (IDataServiceQueryable<DettaglioDocumento>)((ILoadableProperty)documento.Details.Properties.DettagliDocumento).Loader;
                if (query == null)
                {
                    return null;
                }
                // Articolo is included so each detail line arrives together with its related
                // Articolo.
                return DataServiceQueryable.Include(query, "Articolo");
            }

            /// <summary>
            /// Query for DettagliLavorazione, following the same pattern one level down: null when
            /// no detail line is selected or it has no loader, otherwise the loader returned
            /// unchanged with no Include. With a document selected but no detail line, this returns
            /// null while DettagliDocumentoQuery still returns a query.
            /// </summary>
            private IDataServiceQueryable DettagliLavorazioneQuery()
            {
                if (this.Screen.DettagliDocumento.SelectedItem == null)
                {
                    return null;
                }
                var dettaglio = this.Screen.DettagliDocumento.SelectedItem;
                var query = (IDataServiceQueryable<DettaglioLavorazione>)((ILoadableProperty)dettaglio.Details.Properties.DettagliLavorazione).Loader;
                if (query == null)
                {
                    return null;
                }
                return query;
            }

            /// <summary>
            /// Typed accessors that look up each collection property by its registered entry in
            /// PropertySetProperties.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ScreenPropertySet<DocumentiListDetail, DetailsClass>
            {
                public ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento> Documenti
                {
                    get
                    {
                        return (ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>)base.GetItem(PropertySetProperties.Documenti);
                    }
                }

                public ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento> DettagliDocumento
                {
                    get
                    {
                        return (ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>)base.GetItem(PropertySetProperties.DettagliDocumento);
                    }
                }

                public ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione> DettagliLavorazione
                {
                    get
                    {
                        return (ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>)base.GetItem(PropertySetProperties.DettagliLavorazione);
                    }
                }

                public PropertySet()
                {
                }
            }

            /// <summary>
            /// Exposes the Add command, looked up by its entry in CommandSetProperties.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ScreenCommandSet<DocumentiListDetail, DetailsClass>
            {
                public ScreenCommand<DocumentiListDetail, DetailsClass> Add
                {
                    get
                    {
                        return (ScreenCommand<DocumentiListDetail, DetailsClass>)base.GetItem(CommandSetProperties.Add);
                    }
                }

                public CommandSet()
                {
                }
            }

            /// <summary>
            /// Exposes the Add method, looked up by its entry in MethodSetProperties; Add on the
            /// screen and the Add command both run through it.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ScreenMethodSet<DocumentiListDetail, DetailsClass>
            {
                public ScreenMethod<DocumentiListDetail, DetailsClass> Add
                {
                    get
                    {
                        return (ScreenMethod<DocumentiListDetail, DetailsClass>)base.GetItem(MethodSetProperties.Add);
                    }
                }

                public MethodSet()
                {
                }
            }

            /// <summary>
            /// Static registrations for the three collections. Each Entry pairs the collection name
            /// with a stub to its backing field and with delegates for validation, query creation,
            /// selection change, collection change and load completion; only the stubs and query
            /// delegates here contain any statements.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// The ref argument lets the callback both read the _Documenti field and replace it
                /// in place, which passing the value alone could not do.
                /// </summary>
                private static void _Documenti_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Documenti, sf);
                }

                private static void _Documenti_Validate(DocumentiListDetail s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Ignores args and delegates to DocumentiQuery on the given details instance.
                /// </summary>
                private static IDataServiceQueryable _Documenti_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.DocumentiQuery();
                }

                private static void _Documenti_SelectionChanged(DocumentiListDetail s)
                {
                }

                private static void _Documenti_OnCollectionChanged(DocumentiListDetail s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _Documenti_OnLoaded(DocumentiListDetail s, bool succeeded)
                {
                }

                private static void _DettagliDocumento_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._DettagliDocumento, sf);
                }

                private static void _DettagliDocumento_Validate(DocumentiListDetail s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Can return null, passed through unchanged from DettagliDocumentoQuery when no
                /// document is selected or the loader is null.
                /// </summary>
                private static IDataServiceQueryable _DettagliDocumento_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.DettagliDocumentoQuery();
                }

                private static void _DettagliDocumento_SelectionChanged(DocumentiListDetail s)
                {
                }

                private static void _DettagliDocumento_OnCollectionChanged(DocumentiListDetail s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _DettagliDocumento_OnLoaded(DocumentiListDetail s, bool succeeded)
                {
                }

                private static void _DettagliLavorazione_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._DettagliLavorazione, sf);
                }

                private static void _DettagliLavorazione_Validate(DocumentiListDetail s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// Can return null, passed through from DettagliLavorazioneQuery when no detail
                /// line is selected or the loader is null.
                /// </summary>
                private static IDataServiceQueryable _DettagliLavorazione_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.DettagliLavorazioneQuery();
                }

                private static void _DettagliLavorazione_SelectionChanged(DocumentiListDetail s)
                {
                }

                private static void _DettagliLavorazione_OnCollectionChanged(DocumentiListDetail s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _DettagliLavorazione_OnLoaded(DocumentiListDetail s, bool succeeded)
                {
                }

                public PropertySetProperties()
                {
                }

                public static readonly ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>.Entry Documenti =
                    new ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>.Entry(
                        "Documenti",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, Documento>.Data>(_Documenti_Stub),
                        new Action<DocumentiListDetail, ScreenValidationResultsBuilder>(_Documenti_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_Documenti_CreateQuery),
                        new Action<DocumentiListDetail>(_Documenti_SelectionChanged),
                        new Action<DocumentiListDetail, NotifyCollectionChangedEventArgs>(_Documenti_OnCollectionChanged),
                        new Action<DocumentiListDetail, bool>(_Documenti_OnLoaded));

                /// <summary>
                /// Registers DettagliDocumento; its query delegate reads the Documenti selection,
                /// which places this entry in the middle of the chain.
                /// </summary>
                public static readonly ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>.Entry DettagliDocumento =
                    new ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>.Entry(
                        "DettagliDocumento",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioDocumento>.Data>(_DettagliDocumento_Stub),
                        new Action<DocumentiListDetail, ScreenValidationResultsBuilder>(_DettagliDocumento_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_DettagliDocumento_CreateQuery),
                        new Action<DocumentiListDetail>(_DettagliDocumento_SelectionChanged),
                        new Action<DocumentiListDetail, NotifyCollectionChangedEventArgs>(_DettagliDocumento_OnCollectionChanged),
                        new Action<DocumentiListDetail, bool>(_DettagliDocumento_OnLoaded));

                /// <summary>
                /// Registers DettagliLavorazione, the last level, whose query reads the
                /// DettagliDocumento selection.
                /// </summary>
                public static readonly ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>.Entry DettagliLavorazione =
                    new ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>.Entry(
                        "DettagliLavorazione",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<DocumentiListDetail, DetailsClass, DettaglioLavorazione>.Data>(_DettagliLavorazione_Stub),
                        new Action<DocumentiListDetail, ScreenValidationResultsBuilder>(_DettagliLavorazione_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_DettagliLavorazione_CreateQuery),
                        new Action<DocumentiListDetail>(_DettagliLavorazione_SelectionChanged),
                        new Action<DocumentiListDetail, NotifyCollectionChangedEventArgs>(_DettagliLavorazione_OnCollectionChanged),
                        new Action<DocumentiListDetail, bool>(_DettagliLavorazione_OnLoaded));
            }

            /// <summary>
            /// Registration for the Add command. It holds no behaviour of its own; its executable
            /// object is an invocation of the Add method.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                private static void _Add_Stub(DetailsCallback<DetailsClass, ScreenCommand<DocumentiListDetail, DetailsClass>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._AddCommand, sf);
                }

                /// <summary>
                /// Builds a fresh invocation of the Add method, with no arguments, each time the
                /// command asks for an executable object.
                /// </summary>
                private static IExecutable _Add_CreateExecutableObject(DetailsClass d)
                {
                    return d.Methods.Add.CreateInvocation(new object[0]);
                }

                public CommandSetProperties()
                {
                }

                public static readonly ScreenCommand<DocumentiListDetail, DetailsClass>.Entry Add =
                    new ScreenCommand<DocumentiListDetail, DetailsClass>.Entry(
                        "Add",
                        new DetailsStub<DetailsClass, ScreenCommand<DocumentiListDetail, DetailsClass>.Data>(_Add_Stub),
                        new Func<DetailsClass, IExecutable>(_Add_CreateExecutableObject));
            }

            /// <summary>
            /// Registration for the Add method: its stub, its can-invoke check and the body that
            /// runs.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                private static void _Add_Stub(DetailsCallback<DetailsClass, ScreenMethod<DocumentiListDetail, DetailsClass>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._AddMethod, sf);
                }

                /// <summary>
                /// Returns null for every input, ignoring both args and the incoming ex.
                /// </summary>
                private static Exception _Add_CanInvoke(DetailsClass d, ReadOnlyCollection<object> args, Exception ex)
                {
                    return null;
                }

                /// <summary>
                /// AddNew creates a Documento in the Documenti collection, and the same statement
                /// makes it the selection. Because DettagliDocumentoQuery reads
                /// Documenti.SelectedItem, this also changes which document the detail query is
                /// built from.
                /// </summary>
                private static void _Add_InvokeMethod(DetailsClass d, ReadOnlyCollection<object> args)
                {
                    d.Screen.Documenti.SelectedItem = d.Screen.Documenti.AddNew();
                }

                public MethodSetProperties()
                {
                }

                /// <summary>
                /// Both the command path and the screen's Add method reach _Add_InvokeMethod
                /// through this entry.
                /// </summary>
                public static readonly ScreenMethod<DocumentiListDetail, DetailsClass>.Entry Add =
                    new ScreenMethod<DocumentiListDetail, DetailsClass>.Entry(
                        "Add",
                        new DetailsStub<DetailsClass, ScreenMethod<DocumentiListDetail, DetailsClass>.Data>(_Add_Stub),
                        new Func<DetailsClass, ReadOnlyCollection<object>, Exception, Exception>(_Add_CanInvoke),
                        new Action<DetailsClass, ReadOnlyCollection<object>>(_Add_InvokeMethod));
            }
        }
    }
}
