/*
 * Defines a screen that shows MaterialeGrezzo records through a ScreenDetails layer. Its
 * DetailsClass registers the screen's lifecycle hooks once per type in the static constructor.
 * PropertySetProperties registers the single MaterialiGrezzi collection property with its stub,
 * validation, query and event hooks. When the framework needs the collection, it calls the query
 * hook, which takes the MaterialiGrezzi set of ApplicationData from the screen's data workspace
 * without filtering. Apart from that query, every hook is empty or returns false, and the screen
 * has no commands or methods.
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
    public sealed class MagazzinoMateriale : ScreenObject<MagazzinoMateriale, MagazzinoMateriale.DetailsClass>
    {
        /// <summary>
        /// Private, so instances come from CreateInstance. The string identifies the screen to the
        /// base class, and Initialize runs here so the details are attached as soon as the object
        /// exists.
        /// </summary>
        [DebuggerNonUserCode]
        private MagazzinoMateriale() : base("LightSwitchApplication:MagazzinoMateriale")
        {
            ScreenDetails<MagazzinoMateriale, DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Hidden from editors; it only wraps the private constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static MagazzinoMateriale CreateInstance()
        {
            return new MagazzinoMateriale();
        }

        /// <summary>
        /// Returns the application-wide Application.Current, not a per-screen object.
        /// </summary>
        private Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Casts the workspace held by the screen details; a workspace of another type would throw
        /// InvalidCastException.
        /// </summary>
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)((IScreenObject)this).Details.DataWorkspace;
            }
        }

        /// <summary>
        /// Reads the value through the MaterialiGrezzi entry, so the property has no backing field
        /// on the screen; the data lives in DetailsClass._MaterialiGrezzi.
        /// </summary>
        [DebuggerNonUserCode]
        public VisualCollection<MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                return ScreenDetails<MagazzinoMateriale, DetailsClass>.GetValue<MaterialeGrezzo>(this, DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<MagazzinoMateriale, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            /// <summary>
            /// Shared by all instances and assigned once in the static constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ScreenDetails<MagazzinoMateriale, DetailsClass>.Entry __MagazzinoMaterialeEntry;
            /// <summary>
            /// Per-screen storage for the collection property, reached by reference through
            /// _MaterialiGrezzi_Stub.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>.Data _MaterialiGrezzi;

            /// <summary>
            /// Runs once per type, before the first instance or static member use, and registers
            /// the seven hooks in the order the Entry constructor takes them.
            /// </summary>
            static DetailsClass()
            {
                __MagazzinoMaterialeEntry = new ScreenDetails<MagazzinoMateriale, DetailsClass>.Entry(
                    new Action<MagazzinoMateriale, List<IDataService>>(__MagazzinoMateriale_InvokeInitializeDataWorkspace),
                    new Func<MagazzinoMateriale, bool>(__MagazzinoMateriale_InvokeSavingEvent),
                    new Action<MagazzinoMateriale>(__MagazzinoMateriale_InvokeSavedEvent),
                    new Func<MagazzinoMateriale, bool>(__MagazzinoMateriale_InvokeClosingEvent),
                    new Action<MagazzinoMateriale>(__MagazzinoMateriale_InvokeCreated),
                    new Action<MagazzinoMateriale>(__MagazzinoMateriale_InvokeActivated),
                    new Func<MagazzinoMateriale, Exception, bool>(__MagazzinoMateriale_InvokeSaveErrorEvent));
                // Reading the static field makes sure PropertySetProperties has run its field
                // initializers, so the MaterialiGrezzi entry exists when DetailsClass setup ends;
                // the local itself is not used.
                var materialiGrezziEntry = PropertySetProperties.MaterialiGrezzi;
            }

            /// <summary>
            /// The lifecycle hooks from here on do no work. The three that return a bool always
            /// return false, and that value is what the framework receives.
            /// </summary>
            private static void __MagazzinoMateriale_InvokeInitializeDataWorkspace(MagazzinoMateriale s, List<IDataService> saveChangesTo)
            {
            }

            private static bool __MagazzinoMateriale_InvokeSavingEvent(MagazzinoMateriale s)
            {
                return false;
            }

            private static void __MagazzinoMateriale_InvokeSavedEvent(MagazzinoMateriale s)
            {
            }

            private static bool __MagazzinoMateriale_InvokeClosingEvent(MagazzinoMateriale s)
            {
                return false;
            }

            private static void __MagazzinoMateriale_InvokeCreated(MagazzinoMateriale s)
            {
            }

            private static void __MagazzinoMateriale_InvokeActivated(MagazzinoMateriale s)
            {
            }

            private static bool __MagazzinoMateriale_InvokeSaveErrorEvent(MagazzinoMateriale s, Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// These new properties re-expose the base sets with their concrete types.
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
            /// Applies no filter, sort or paging, so the query covers the whole MaterialiGrezzi set
            /// of ApplicationData in this screen's workspace.
            /// </summary>
            private IDataServiceQueryable MaterialiGrezziQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.MaterialiGrezzi;
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ScreenPropertySet<MagazzinoMateriale, DetailsClass>
            {
                public ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo> MaterialiGrezzi
                {
                    get
                    {
                        // An explicit cast: an item of another type from GetItem would throw
                        // rather than yield null.
                        return (ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>)base.GetItem(PropertySetProperties.MaterialiGrezzi);
                    }
                }

                public PropertySet()
                {
                }
            }

            /// <summary>
            /// The command and method sets are empty because this screen declares no commands or
            /// methods.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ScreenCommandSet<MagazzinoMateriale, DetailsClass>
            {
                public CommandSet()
                {
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ScreenMethodSet<MagazzinoMateriale, DetailsClass>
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
                /// Passes the DetailsClass field by reference, so the framework can create and keep
                /// the property's data inside this screen's details.
                /// </summary>
                private static void _MaterialiGrezzi_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._MaterialiGrezzi, sf);
                }

                private static void _MaterialiGrezzi_Validate(MagazzinoMateriale s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// The query arguments are ignored.
                /// </summary>
                private static IDataServiceQueryable _MaterialiGrezzi_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.MaterialiGrezziQuery();
                }

                private static void _MaterialiGrezzi_SelectionChanged(MagazzinoMateriale s)
                {
                }

                private static void _MaterialiGrezzi_OnCollectionChanged(MagazzinoMateriale s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _MaterialiGrezzi_OnLoaded(MagazzinoMateriale s, bool succeeded)
                {
                }

                public PropertySetProperties()
                {
                }

                /// <summary>
                /// This entry is the key that the screen's MaterialiGrezzi getter and PropertySet
                /// use to reach the property. It ties the name to the stub and the hooks above, of
                /// which only the query hook does work.
                /// </summary>
                public static readonly ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>.Entry MaterialiGrezzi =
                    new ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>.Entry(
                        "MaterialiGrezzi",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<MagazzinoMateriale, DetailsClass, MaterialeGrezzo>.Data>(_MaterialiGrezzi_Stub),
                        new Action<MagazzinoMateriale, ScreenValidationResultsBuilder>(_MaterialiGrezzi_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_MaterialiGrezzi_CreateQuery),
                        new Action<MagazzinoMateriale>(_MaterialiGrezzi_SelectionChanged),
                        new Action<MagazzinoMateriale, NotifyCollectionChangedEventArgs>(_MaterialiGrezzi_OnCollectionChanged),
                        new Action<MagazzinoMateriale, bool>(_MaterialiGrezzi_OnLoaded));
            }

            /// <summary>
            /// No command or method entries are registered.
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
