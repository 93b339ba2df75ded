/*
 * Defines a LightSwitch screen that shows the Anagrafica records of the ApplicationData service as
 * one collection. The screen is built through CreateInstance, and its constructor registers it
 * with ScreenDetails. Its Anagrafiche property then asks ScreenDetails for the value described by
 * the PropertySetProperties.Anagrafiche entry. That entry ties the collection to a stub reaching
 * the per-screen _Anagrafiche field and to a query over the whole Anagrafiche entity set. Every
 * other hook, on the entry and on the screen, does nothing or returns false.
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
    /// Sealed, with a private constructor, so instances come only from CreateInstance.
    /// </summary>
    public sealed class AnagraficheListDetail : ScreenObject<AnagraficheListDetail, AnagraficheListDetail.DetailsClass>
    {
        [DebuggerNonUserCode]
        private AnagraficheListDetail() : base("LightSwitchApplication:AnagraficheListDetail")
        {
            // Runs in the constructor, so the screen is already set up with its DetailsClass
            // before any caller can use it.
            ScreenDetails<AnagraficheListDetail, DetailsClass>.Initialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static AnagraficheListDetail CreateInstance()
        {
            return new AnagraficheListDetail();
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
                // Details is reached through the IScreenObject interface, and its workspace is
                // cast to this application's DataWorkspace type, which exposes ApplicationData.
                return (DataWorkspace)((IScreenObject)this).Details.DataWorkspace;
            }
        }

        [DebuggerNonUserCode]
        public VisualCollection<Anagrafica> Anagrafiche
        {
            get
            {
                // The entry object, not the property name, selects the value; that entry's stub
                // reaches this screen's DetailsClass._Anagrafiche field.
                return ScreenDetails<AnagraficheListDetail, DetailsClass>.GetValue<Anagrafica>(this, DetailsClass.PropertySetProperties.Anagrafiche);
            }
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ScreenDetails<AnagraficheListDetail, DetailsClass, DetailsClass.PropertySet, DetailsClass.CommandSet, DetailsClass.MethodSet>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static ScreenDetails<AnagraficheListDetail, DetailsClass>.Entry __AnagraficheListDetailEntry;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>.Data _Anagrafiche;

            static DetailsClass()
            {
                // Seven hooks, in the order the Entry constructor takes them: workspace setup,
                // saving, saved, closing, created, activated and save error.
                __AnagraficheListDetailEntry = new ScreenDetails<AnagraficheListDetail, DetailsClass>.Entry(
                    new Action<AnagraficheListDetail, List<IDataService>>(__AnagraficheListDetail_InvokeInitializeDataWorkspace),
                    new Func<AnagraficheListDetail, bool>(__AnagraficheListDetail_InvokeSavingEvent),
                    new Action<AnagraficheListDetail>(__AnagraficheListDetail_InvokeSavedEvent),
                    new Func<AnagraficheListDetail, bool>(__AnagraficheListDetail_InvokeClosingEvent),
                    new Action<AnagraficheListDetail>(__AnagraficheListDetail_InvokeCreated),
                    new Action<AnagraficheListDetail>(__AnagraficheListDetail_InvokeActivated),
                    new Func<AnagraficheListDetail, Exception, bool>(__AnagraficheListDetail_InvokeSaveErrorEvent));
                // The value is not used; reading the field runs the static initializer of
                // PropertySetProperties, so the Anagrafiche entry exists once DetailsClass is set
                // up.
                var anagraficheEntry = PropertySetProperties.Anagrafiche;
            }

            /// <summary>
            /// Adds nothing to saveChangesTo and does no other setup.
            /// </summary>
            private static void __AnagraficheListDetail_InvokeInitializeDataWorkspace(AnagraficheListDetail s, List<IDataService> saveChangesTo)
            {
            }

            /// <summary>
            /// Like the closing and save-error hooks, it returns false without looking at the
            /// screen.
            /// </summary>
            private static bool __AnagraficheListDetail_InvokeSavingEvent(AnagraficheListDetail s)
            {
                return false;
            }

            private static void __AnagraficheListDetail_InvokeSavedEvent(AnagraficheListDetail s)
            {
            }

            private static bool __AnagraficheListDetail_InvokeClosingEvent(AnagraficheListDetail s)
            {
                return false;
            }

            /// <summary>
            /// The created and activated hooks are empty, so opening or switching to the screen
            /// runs no extra code here.
            /// </summary>
            private static void __AnagraficheListDetail_InvokeCreated(AnagraficheListDetail s)
            {
            }

            private static void __AnagraficheListDetail_InvokeActivated(AnagraficheListDetail s)
            {
            }

            private static bool __AnagraficheListDetail_InvokeSaveErrorEvent(AnagraficheListDetail s, Exception ex)
            {
                return false;
            }

            public DetailsClass()
            {
            }

            /// <summary>
            /// Hides the base member to give callers the screen's own PropertySet type; Commands
            /// and Methods below do the same for their sets.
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
            /// Queries the whole Anagrafiche entity set with no filter or sort; it is called by
            /// _Anagrafiche_CreateQuery.
            /// </summary>
            private IDataServiceQueryable AnagraficheQuery()
            {
                return this.Screen.DataWorkspace.ApplicationData.Anagrafiche;
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ScreenPropertySet<AnagraficheListDetail, DetailsClass>
            {
                /// <summary>
                /// Typed access to the collection property object registered under the Anagrafiche
                /// entry.
                /// </summary>
                public ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica> Anagrafiche
                {
                    get
                    {
                        return (ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>)base.GetItem(PropertySetProperties.Anagrafiche);
                    }
                }

                public PropertySet()
                {
                }
            }

            /// <summary>
            /// No commands are declared for this screen, so the set adds nothing to its base.
            /// </summary>
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ScreenCommandSet<AnagraficheListDetail, DetailsClass>
            {
                public CommandSet()
                {
                }
            }

            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ScreenMethodSet<AnagraficheListDetail, DetailsClass>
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
                /// Passes the callback a reference to this DetailsClass instance's _Anagrafiche
                /// field, so the callback can read or set that field in place; sf goes through
                /// unchanged.
                /// </summary>
                private static void _Anagrafiche_Stub(DetailsCallback<DetailsClass, ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Anagrafiche, sf);
                }

                private static void _Anagrafiche_Validate(AnagraficheListDetail s, ScreenValidationResultsBuilder r)
                {
                }

                /// <summary>
                /// args is ignored, so the collection takes no parameters and always queries the
                /// same set.
                /// </summary>
                private static IDataServiceQueryable _Anagrafiche_CreateQuery(DetailsClass d, object[] args)
                {
                    return d.AnagraficheQuery();
                }

                private static void _Anagrafiche_SelectionChanged(AnagraficheListDetail s)
                {
                }

                private static void _Anagrafiche_OnCollectionChanged(AnagraficheListDetail s, NotifyCollectionChangedEventArgs e)
                {
                }

                private static void _Anagrafiche_OnLoaded(AnagraficheListDetail s, bool succeeded)
                {
                }

                public PropertySetProperties()
                {
                }

                /// <summary>
                /// Bundles the name "Anagrafiche" with the stub, validation, query,
                /// selection-changed, collection-changed and loaded handlers; only the stub and the
                /// query do work, the rest are empty.
                /// </summary>
                public static readonly ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>.Entry Anagrafiche =
                    new ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>.Entry(
                        "Anagrafiche",
                        new DetailsStub<DetailsClass, ScreenCollectionProperty<AnagraficheListDetail, DetailsClass, Anagrafica>.Data>(_Anagrafiche_Stub),
                        new Action<AnagraficheListDetail, ScreenValidationResultsBuilder>(_Anagrafiche_Validate),
                        new Func<DetailsClass, object[], IDataServiceQueryable>(_Anagrafiche_CreateQuery),
                        new Action<AnagraficheListDetail>(_Anagrafiche_SelectionChanged),
                        new Action<AnagraficheListDetail, NotifyCollectionChangedEventArgs>(_Anagrafiche_OnCollectionChanged),
                        new Action<AnagraficheListDetail, bool>(_Anagrafiche_OnLoaded));
            }

            /// <summary>
            /// Empty, like MethodSetProperties below: the screen has no command or method entries.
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
