/*
 * Defines a LightSwitch screen that lists the Articolo records of the ApplicationData service.
 * CreateInstance is the only way to build it; the private constructor registers the instance with
 * ScreenDetails. The Articoli property then fetches the collection described by the
 * PropertySetProperties.Articoli entry. That entry links the collection to the per-screen
 * _Articoli field through a stub and to an unfiltered query over the Articoli entity set. The
 * screen's lifecycle hooks and the other collection hooks are empty or return false.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Client;

namespace LightSwitchApplication
{
    /// <summary>
    /// Sealed, and its constructor is private, so the static CreateInstance method is the only way
    /// to make one.
    /// </summary>
    public sealed class ArticoliListDetail : ScreenObject<ArticoliListDetail, ArticoliListDetail.DetailsClass>
    {
        [DebuggerNonUserCode]
        private ArticoliListDetail() : base("LightSwitchApplication:ArticoliListDetail")
        {
            // Done inside the constructor, so no caller ever sees a screen that is not yet joined
            // to its DetailsClass.
            ScreenDetails<ArticoliListDetail, DetailsClass>.Initialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static ArticoliListDetail CreateInstance()
        {
            return new ArticoliListDetail();
        }

        private Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        private DataWorkspace DataWorkspace
        {
            get
            {
                // The cast through IScreenObject reaches Details, and the further cast gives the
                // typed DataWorkspace whose ApplicationData the query below uses.
                return (DataWorkspace)((IScreenObject)this).Details.DataWorkspace;
            }
        }

        [DebuggerNonUserCode]
        public VisualCollection<Articolo> Articoli
        {
            get
            {
                // The PropertySetProperties.Articoli entry selects the value; its stub points at
                // the _Articoli field of this screen's DetailsClass.
                return ScreenDetails<ArticoliListDetail, DetailsClass>.GetValue<Articolo>(this, DetailsClass.PropertySetProperties.Articoli);
            }
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<ArticoliListDetail, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ScreenDetails<ArticoliListDetail, DetailsClass>.Entry __ArticoliListDetailEntry;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>.Data _Articoli;

            static DetailsClass()
            {
                // The seven callbacks go in the order the Entry constructor expects: workspace
                // setup, saving, saved, closing, created, activated, save error.
                __ArticoliListDetailEntry = new ScreenDetails<ArticoliListDetail, DetailsClass>.Entry(
                    new Action<ArticoliListDetail, List<IDataService>>(__ArticoliListDetail_InvokeInitializeDataWorkspace),
                    new Func<ArticoliListDetail, bool>(__ArticoliListDetail_InvokeSavingEvent),
                    new Action<ArticoliListDetail>(__ArticoliListDetail_InvokeSavedEvent),
                    new Func<ArticoliListDetail, bool>(__ArticoliListDetail_InvokeClosingEvent),
                    new Action<ArticoliListDetail>(__ArticoliListDetail_InvokeCreated),
                    new Action<ArticoliListDetail>(__ArticoliListDetail_InvokeActivated),
                    new Func<ArticoliListDetail, Exception, bool>(__ArticoliListDetail_InvokeSaveErrorEvent));
                // The local is never read; touching the static field makes PropertySetProperties
                // build its Articoli entry as part of DetailsClass's static setup.
                var articoliEntry = PropertySetProperties.Articoli;
            }

            /// <summary>
            /// Leaves saveChangesTo as it was and sets up nothing else.
            /// </summary>
            private static void __ArticoliListDetail_InvokeInitializeDataWorkspace(ArticoliListDetail s, List<IDataService> saveChangesTo)
            {
            }

            /// <summary>
            /// Returns false without inspecting the screen, as do the closing and save-error hooks.
            /// </summary>
            private static bool __ArticoliListDetail_InvokeSavingEvent(ArticoliListDetail s)
            {
                return false;
            }

            private static void __ArticoliListDetail_InvokeSavedEvent(ArticoliListDetail s)
            {
            }

            private static bool __ArticoliListDetail_InvokeClosingEvent(ArticoliListDetail s)
            {
                return false;
            }

            /// <summary>
            /// Empty, like the activated hook, so creating or activating the screen runs nothing
            /// here.
            /// </summary>
            private static void __ArticoliListDetail_InvokeCreated(ArticoliListDetail s)
            {
            }

            private static void __ArticoliListDetail_InvokeActivated(ArticoliListDetail s)
            {
            }

            private static bool __ArticoliListDetail_InvokeSaveErrorEvent(ArticoliListDetail s, Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// Hides the base member so callers get the concrete PropertySet; Commands and Methods
            /// follow the same pattern.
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
            /// Returns the Articoli entity set of ApplicationData as it is, with no filter, sort or
            /// parameters; _Articoli_CreateQuery calls it.
            /// </summary>
            private IDataServiceQueryable ArticoliQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.Articoli;
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ScreenPropertySet<ArticoliListDetail, DetailsClass>
            {
                /// <summary>
                /// Casts the item registered under the Articoli entry to its typed collection
                /// property.
                /// </summary>
                public ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo> Articoli
                {
                    get
                    {
                        return (ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>)base.GetItem(PropertySetProperties.Articoli);
                    }
                }

                public PropertySet()
                {
                }
            }

            /// <summary>
            /// The screen declares no commands; the class only fixes the generic arguments of its
            /// base.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ScreenCommandSet<ArticoliListDetail, DetailsClass>
            {
                public CommandSet()
                {
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ScreenMethodSet<ArticoliListDetail, DetailsClass>
            {
                public MethodSet()
                {
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// Hands the callback a ref to the _Articoli field of DetailsClass d, so the
                /// callback can read or replace the field in place, and passes sf through
                /// unchanged.
                /// </summary>
                private static void _Articoli_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Articoli, sf);
                }

                private static void _Articoli_Validate(ArticoliListDetail s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// args is not used: whatever is passed, the same unparameterized query comes back.
                /// </summary>
                private static IDataServiceQueryable _Articoli_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.ArticoliQuery();
                }

                private static void _Articoli_SelectionChanged(ArticoliListDetail s)
                {
                }

                private static void _Articoli_OnCollectionChanged(ArticoliListDetail s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _Articoli_OnLoaded(ArticoliListDetail s, bool succeeded)
                {
                }

                public PropertySetProperties()
                {
                }

                /// <summary>
                /// Registers the name "Articoli" with its stub, validation, query,
                /// selection-changed, collection-changed and loaded handlers; only the stub and the
                /// query do anything.
                /// </summary>
                public static readonly ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>.Entry Articoli =
                    new ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>.Entry(
                        "Articoli",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<ArticoliListDetail, DetailsClass, Articolo>.Data>(_Articoli_Stub),
                        new Action<ArticoliListDetail, ScreenValidationResultsBuilder>(_Articoli_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_Articoli_CreateQuery),
                        new Action<ArticoliListDetail>(_Articoli_SelectionChanged),
                        new Action<ArticoliListDetail, NotifyCollectionChangedEventArgs>(_Articoli_OnCollectionChanged),
                        new Action<ArticoliListDetail, bool>(_Articoli_OnLoaded));
            }

            /// <summary>
            /// Empty, as is MethodSetProperties: no command or method entries exist for this
            /// screen.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
