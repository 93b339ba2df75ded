/*
 * Defines a LightSwitch entity that holds an Id, the two int fields Ore and Minuti, and references
 * to a DettaglioDocumento and a Lavorazione. Each public property reads and writes through
 * DetailsClass.GetValue and DetailsClass.SetValue. Each of those calls passes a static entry from
 * PropertySetProperties, which bundles the property's name with its callbacks. The callbacks reach
 * the per-instance storage fields of DetailsClass through a stub that hands the field over by ref,
 * and they move values to and from the IImplementation object exposed as ImplementationEntity. A
 * separate static entry for the whole entity supplies the factory, the Created hook and the
 * save-with-errors answer. Both constructors end in DetailsClass.Initialize(this).
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
namespace LightSwitchApplication
{
    /// <summary>
    /// The type that provides business logic for the DettaglioLavorazione entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
    public sealed class DettaglioLavorazione : Microsoft.LightSwitch.Framework.Base.EntityObject<DettaglioLavorazione, DettaglioLavorazione.DetailsClass>
    {
        /// <summary>
        /// Constructs a new DettaglioLavorazione entity object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DettaglioLavorazione()
            : this(/* entitySet: */ null)
        {
        }

        /// <summary>
        /// Constructs a new DettaglioLavorazione entity object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DettaglioLavorazione(Microsoft.LightSwitch.Framework.EntitySet<DettaglioLavorazione> entitySet)
            : base(
                  entitySet)
        {
            // Every instance passes through here. That includes instances from the parameterless
            // constructor, which pass a null entity set, and instances from
            // __DettaglioLavorazione_CreateNew. The call runs only after base(entitySet) has
            // completed, so the details setup for this object happens with the entity set already
            // handed to the base class.
            DetailsClass.Initialize(this);
        }

        /// <summary>
        /// Gets the IApplication instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private new Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            // Hides the inherited Application member with `new` and narrows its type to
            // IApplication<DataWorkspace>, so code inside this class gets the typed workspace
            // without casting.
            get
            {
                // The value comes from the static Application.Current, not from anything held by
                // this entity, so every instance returns the same application object.
                return global::LightSwitchApplication.Application.Current;
            }
        }


        /// <summary>
        /// Gets the DataWorkspace.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // Walks from this entity's Details to the entity set it belongs to, then to that
                // set's Details, its DataService, and finally the DataService's DataWorkspace.
                // Each step is cast so that the typed members are reachable. The result therefore
                // depends on the entity set this entity is attached to. The final explicit cast
                // throws InvalidCastException if the workspace found there is not a
                // LightSwitchApplication.DataWorkspace.
                return (LightSwitchApplication.DataWorkspace)((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioLavorazione>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<LightSwitchApplication.DettaglioLavorazione>>)(((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioLavorazione, LightSwitchApplication.DettaglioLavorazione.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace;
            }
        }

        #region Public Properties

        /// <summary>
        /// The value does not live in a backing field of this class but in DetailsClass storage.
        /// The static entry PropertySetProperties.Id tells the framework which storage field and
        /// which callbacks belong to this property; the same pattern holds for every public
        /// property below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Id
        {
            get
            {
                return DetailsClass.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                // Assignment goes through the framework instead of writing storage directly. This
                // lets the framework apply the callbacks registered in the Id entry rather than
                // bypassing them.
                DetailsClass.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }

        /// <summary>
        /// Ore and Minuti are separate ints, and this class never combines them. The Validate
        /// callbacks registered for both add no results, so any int, including a negative one, is
        /// stored as given; for example, Ore = 2 with Minuti = 90 is kept exactly as written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Ore
        {
            get
            {
                return DetailsClass.GetValue<int>(this, DetailsClass.PropertySetProperties.Ore);
            }
            set
            {
                DetailsClass.SetValue<int>(this, DetailsClass.PropertySetProperties.Ore, value);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Minuti
        {
            get
            {
                return DetailsClass.GetValue<int>(this, DetailsClass.PropertySetProperties.Minuti);
            }
            set
            {
                DetailsClass.SetValue<int>(this, DetailsClass.PropertySetProperties.Minuti, value);
            }
        }

        /// <summary>
        /// A reference to another entity rather than a stored scalar. Its entry registers the
        /// reference callbacks from the DettaglioDocumento region of PropertySetProperties, which
        /// convert between the entity type and the IEntityImplementation held by the implementation
        /// object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DettaglioDocumento DettaglioDocumento
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettaglioDocumento);
            }
            set
            {
                DetailsClass.SetValue<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettaglioDocumento, value);
            }
        }

        /// <summary>
        /// Works the same way as DettaglioDocumento but through the Lavorazione entry and the
        /// _Lavorazione storage field. Setting one reference leaves the other untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Lavorazione Lavorazione
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.Lavorazione>(this, DetailsClass.PropertySetProperties.Lavorazione);
            }
            set
            {
                DetailsClass.SetValue<LightSwitchApplication.Lavorazione>(this, DetailsClass.PropertySetProperties.Lavorazione, value);
            }
        }

        #endregion

        /// <summary>
        /// Details about the DettaglioLavorazione entity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<DettaglioLavorazione, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<DettaglioLavorazione, DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<DettaglioLavorazione, DetailsClass>>
        {
            /// <summary>
            /// One entity-level entry shared by all instances. Its three delegates tell the
            /// framework how to create a new instance inside a given entity set, what to run once
            /// an instance is created, and whether saving may proceed while validation errors
            /// exist. Because it is static readonly, it is built once, during initialization of the
            /// DetailsClass type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<DettaglioLavorazione, DetailsClass>.Entry __DettaglioLavorazioneEntry
                 = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<DettaglioLavorazione, DetailsClass>.Entry(
                        __DettaglioLavorazione_CreateNew,
                        __DettaglioLavorazione_Created,
                        __DettaglioLavorazione_AllowSaveWithErrors);

            /// <summary>
            /// Per-instance storage for Id. These Data fields are private to DetailsClass, and the
            /// static entries reach them only through the stub methods. The stubs pass a field by
            /// ref, so the framework reads and updates it in place on the specific details object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data _Id;

            /// <summary>
            /// Storage for Ore, reached only through _Ore_Stub in the same way as _Id.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data _Ore;

            /// <summary>
            /// Storage for Minuti, reached only through _Minuti_Stub.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data _Minuti;

            /// <summary>
            /// Reference storage uses EntityReferenceProperty Data instead of EntityStorageProperty
            /// Data. The DettaglioDocumento callbacks pass this field by ref to
            /// GetImplementationValue, SetImplementationValue and RefreshNavigationProperty.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data _DettaglioDocumento;

            /// <summary>
            /// Storage for the Lavorazione reference, handled exactly like _DettaglioDocumento but
            /// with Lavorazione as the type argument.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.Lavorazione>.Data _Lavorazione;

            /// <summary>
            /// By C# rules, reading a static field of PropertySetProperties guarantees that its
            /// static field initializers have run before the read. As a result, the five property
            /// entries exist by the time the DetailsClass type has finished initializing.
            /// </summary>
            static DetailsClass()
            {
                var idEntry = PropertySetProperties.Id;
            }

            /// <summary>
            /// Passed to the entity entry as the factory. It uses the entity-set constructor, so
            /// the new object is tied to es and goes through DetailsClass.Initialize like any other
            /// instance.
            /// </summary>
            private static LightSwitchApplication.DettaglioLavorazione __DettaglioLavorazione_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<DettaglioLavorazione> es)
            {
                return new DettaglioLavorazione(es);
            }

            /// <summary>
            /// Stub for the Created method.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            private static void __DettaglioLavorazione_Created(LightSwitchApplication.DettaglioLavorazione e)
            {
            }

            /// <summary>
            /// Stub for the AllowSaveWithErrors method.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            private static bool __DettaglioLavorazione_AllowSaveWithErrors(LightSwitchApplication.DettaglioLavorazione e)
            {
                // Answers no for every instance of this entity. None of the Validate callbacks in
                // PropertySetProperties add results, so any errors this answer applies to must
                // come from rules defined outside this class.
                return false;
            }

            /// <summary>
            /// Holds no setup of its own. The five Data fields start at their default values until
            /// the framework works on them through the stubs.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public DetailsClass() { }

            /// <summary>
            /// This property and the two that follow re-declare base members with `new` only to
            /// expose them under concrete types. Each returns the base value unchanged and adds no
            /// state.
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<DettaglioLavorazione, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<DettaglioLavorazione, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// base.Properties already has the PropertySet type through the generic argument given
            /// to EntityDetails, so it is returned without a cast.
            /// </summary>
            public new global::LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Gives typed access to the per-instance property objects. Each getter looks up the
            /// item registered for a static entry and casts it with `as`, which yields null instead
            /// of throwing if the stored item has a different type.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.DettaglioLavorazione, LightSwitchApplication.DettaglioLavorazione.DetailsClass>
            {
                public PropertySet()
                {
                }

                #region Id

                /// <summary>
                /// Returns the framework's property object for Id, not the int itself; the plain
                /// value is read through DettaglioLavorazione.Id.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, int> Id
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, Int32>;
                    }
                }

                #endregion // Id

                #region Ore

                /// <summary>
                /// Same lookup as Id, keyed by the Ore entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, int> Ore
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Ore) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, Int32>;
                    }
                }

                #endregion // Ore

                #region Minuti

                /// <summary>
                /// Same lookup as Id, keyed by the Minuti entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, int> Minuti
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Minuti) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, Int32>;
                    }
                }

                #endregion // Minuti

                #region DettaglioDocumento

                /// <summary>
                /// Reference properties return EntityReferenceProperty instead of
                /// EntityStorageProperty, matching the Entry type registered under
                /// PropertySetProperties.DettaglioDocumento. Changing one type without the other
                /// would make the `as` cast yield null.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, DettaglioDocumento> DettaglioDocumento
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.DettaglioDocumento) as global::Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }

                #endregion // DettaglioDocumento

                #region Lavorazione

                /// <summary>
                /// Same lookup for the Lavorazione reference. Its type must match the Entry type
                /// declared for Lavorazione, for the same reason as above.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, Lavorazione> Lavorazione
                {
                    get
                    {
                        return base.GetItem(PropertySetProperties.Lavorazione) as global::Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.Lavorazione>;
                    }
                }

                #endregion // Lavorazione
            }

            /// <summary>
            /// Holds one region per property, each with a static Entry and the static callbacks it
            /// is built from. The entries are static and shared by every instance, so per-instance
            /// state is reached only through the DetailsClass or entity argument each callback
            /// receives. The class is internal so that the entity's own accessors can pass these
            /// entries to GetValue and SetValue.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"Microsoft.LightSwitch.BuildTasks.CodeGen",@"11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {

                #region Id

                /// <summary>
                /// Lets a static entry act on one instance's private field. The framework supplies
                /// impl and the details object; the stub calls impl with a ref to that object's _Id
                /// and passes stubFlag through unchanged.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data> impl, DetailsClass details, object stubFlag)
                {
                    impl(details, ref details._Id, stubFlag);
                }

                /// <summary>
                /// The string gives the entry its name. The arguments follow the order of the
                /// storage Entry constructor: stub, read-only check, validation, get, set and
                /// value-changed callbacks. Swapping two callbacks of matching signature would
                /// compile but wire the wrong behavior.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    LightSwitchApplication.DettaglioLavorazione, 
                    LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                    System.Int32>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                        LightSwitchApplication.DettaglioLavorazione, 
                        LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                        System.Int32>.Entry(
                            "Id", 
                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data>(_Id_Stub), 
                            _Id_ComputeIsReadOnly, 
                            _Id_Validate, 
                            _Id_GetImplementationValue, 
                            _Id_SetImplementationValue, 
                            _Id_OnValueChanged);

                /// <summary>
                /// Returns false for every entity, so this class never marks Id as read-only.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.DettaglioLavorazione e)
                {
                    return false;
                }

                /// <summary>
                /// Adds nothing to results, so Id carries no property-level validation from this
                /// class.
                /// </summary>
                private static void _Id_Validate(LightSwitchApplication.DettaglioLavorazione e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                /// <summary>
                /// Reads straight from the IImplementation object behind this details instance. For
                /// a storage property the value needs no translation, unlike the reference
                /// properties further down.
                /// </summary>
                private static global::System.Int32 _Id_GetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }

                /// <summary>
                /// Writes straight through to the implementation object, with no conversion or
                /// check in between.
                /// </summary>
                private static void _Id_SetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d, global::System.Int32 v)
                {
                    d.ImplementationEntity.Id = v;
                }

                /// <summary>
                /// Empty, so a change to Id runs no extra logic defined in this class.
                /// </summary>
                private static void _Id_OnValueChanged(LightSwitchApplication.DettaglioLavorazione e)
                {
                }

                #endregion // Id

                #region Ore

                /// <summary>
                /// Same stub pattern as _Id_Stub, but it hands over details._Ore.
                /// </summary>
                private static void _Ore_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data> impl, DetailsClass details, object stubFlag)
                {
                    impl(details, ref details._Ore, stubFlag);
                }

                /// <summary>
                /// Built in the same argument order as the Id entry, using the Ore callbacks and
                /// the name "Ore".
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    LightSwitchApplication.DettaglioLavorazione, 
                    LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                    System.Int32>.Entry Ore = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                        LightSwitchApplication.DettaglioLavorazione, 
                        LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                        System.Int32>.Entry(
                            "Ore", 
                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data>(_Ore_Stub), 
                            _Ore_ComputeIsReadOnly, 
                            _Ore_Validate, 
                            _Ore_GetImplementationValue, 
                            _Ore_SetImplementationValue, 
                            _Ore_OnValueChanged);

                /// <summary>
                /// Ore is never marked read-only by this class.
                /// </summary>
                private static bool _Ore_ComputeIsReadOnly(LightSwitchApplication.DettaglioLavorazione e)
                {
                    return false;
                }

                private static void _Ore_Validate(LightSwitchApplication.DettaglioLavorazione e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                /// <summary>
                /// Reads Ore directly from the implementation object.
                /// </summary>
                private static global::System.Int32 _Ore_GetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.ImplementationEntity.Ore;
                }

                /// <summary>
                /// Writes Ore directly to the implementation object, unchanged.
                /// </summary>
                private static void _Ore_SetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d, global::System.Int32 v)
                {
                    d.ImplementationEntity.Ore = v;
                }

                private static void _Ore_OnValueChanged(LightSwitchApplication.DettaglioLavorazione e)
                {
                }

                #endregion // Ore

                #region Minuti

                /// <summary>
                /// Same stub pattern as _Id_Stub, but it hands over details._Minuti.
                /// </summary>
                private static void _Minuti_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data> impl, DetailsClass details, object stubFlag)
                {
                    impl(details, ref details._Minuti, stubFlag);
                }

                /// <summary>
                /// Built in the same argument order as the Id entry, using the Minuti callbacks and
                /// the name "Minuti".
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                    LightSwitchApplication.DettaglioLavorazione, 
                    LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                    System.Int32>.Entry Minuti = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<
                        LightSwitchApplication.DettaglioLavorazione, 
                        LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                        System.Int32>.Entry(
                            "Minuti", 
                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioLavorazione, DetailsClass, global::System.Int32>.Data>(_Minuti_Stub), 
                            _Minuti_ComputeIsReadOnly, 
                            _Minuti_Validate, 
                            _Minuti_GetImplementationValue, 
                            _Minuti_SetImplementationValue, 
                            _Minuti_OnValueChanged);

                /// <summary>
                /// Minuti is never marked read-only by this class.
                /// </summary>
                private static bool _Minuti_ComputeIsReadOnly(LightSwitchApplication.DettaglioLavorazione e)
                {
                    return false;
                }

                /// <summary>
                /// Adds no results, so this class keeps no range on Minuti.
                /// </summary>
                private static void _Minuti_Validate(LightSwitchApplication.DettaglioLavorazione e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                /// <summary>
                /// Reads Minuti directly from the implementation object.
                /// </summary>
                private static global::System.Int32 _Minuti_GetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.ImplementationEntity.Minuti;
                }

                /// <summary>
                /// Writes Minuti directly to the implementation object, unchanged.
                /// </summary>
                private static void _Minuti_SetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d, global::System.Int32 v)
                {
                    d.ImplementationEntity.Minuti = v;
                }

                private static void _Minuti_OnValueChanged(LightSwitchApplication.DettaglioLavorazione e)
                {
                }

                #endregion // Minuti

                #region DettaglioDocumento

                /// <summary>
                /// Same stub pattern, but it passes the reference storage field _DettaglioDocumento
                /// by ref.
                /// </summary>
                private static void _DettaglioDocumento_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> impl, DetailsClass details, object stubFlag)
                {
                    impl(details, ref details._DettaglioDocumento, stubFlag);
                }

                /// <summary>
                /// Reference entries take two callbacks that storage entries lack: a core getter
                /// before the typed getter, and a Refresh callback after the setter. The argument
                /// order here must follow that longer constructor.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<
                    LightSwitchApplication.DettaglioLavorazione, 
                    LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                    LightSwitchApplication.DettaglioDocumento>.Entry DettaglioDocumento = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<
                        LightSwitchApplication.DettaglioLavorazione, 
                        LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                        LightSwitchApplication.DettaglioDocumento>.Entry(
                            "DettaglioDocumento", 
                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data>(_DettaglioDocumento_Stub), 
                            _DettaglioDocumento_ComputeIsReadOnly, 
                            _DettaglioDocumento_Validate, 
                            _DettaglioDocumento_GetCoreImplementationValue, 
                            _DettaglioDocumento_GetImplementationValue, 
                            _DettaglioDocumento_SetImplementationValue, 
                            _DettaglioDocumento_Refresh, 
                            _DettaglioDocumento_OnValueChanged);

                /// <summary>
                /// The DettaglioDocumento reference is never marked read-only by this class.
                /// </summary>
                private static bool _DettaglioDocumento_ComputeIsReadOnly(LightSwitchApplication.DettaglioLavorazione e)
                {
                    return false;
                }

                private static void _DettaglioDocumento_Validate(LightSwitchApplication.DettaglioLavorazione e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                /// <summary>
                /// Returns the related record exactly as the implementation layer holds it, typed
                /// IEntityImplementation as IImplementation declares, without converting it to a
                /// DettaglioDocumento entity.
                /// </summary>
                private static global::Microsoft.LightSwitch.Internal.IEntityImplementation _DettaglioDocumento_GetCoreImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.ImplementationEntity.DettaglioDocumento;
                }

                private static global::LightSwitchApplication.DettaglioDocumento _DettaglioDocumento_GetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    // Converts the implementation-level reference into a DettaglioDocumento
                    // entity. d._DettaglioDocumento is passed by ref so that
                    // GetImplementationValue can read and update this instance's reference storage
                    // while resolving the value.
                    return d.GetImplementationValue<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.DettaglioDocumento, ref d._DettaglioDocumento);
                }

                private static void _DettaglioDocumento_SetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d, global::LightSwitchApplication.DettaglioDocumento v)
                {
                    // SetImplementationValue decides from v and the ref storage what ev is. The
                    // lambda is then the only code here that writes
                    // IImplementation.DettaglioDocumento, so the assignment to the implementation
                    // object happens through it.
                    d.SetImplementationValue<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.DettaglioDocumento, ref d._DettaglioDocumento, (impl, ev) => impl.DettaglioDocumento = ev, v);
                }

                private static void _DettaglioDocumento_Refresh(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    // Re-evaluates this navigation property through RefreshNavigationProperty,
                    // using the same entry and the same storage field as the getter and setter.
                    d.RefreshNavigationProperty<LightSwitchApplication.DettaglioDocumento>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.DettaglioDocumento, ref d._DettaglioDocumento);
                }

                /// <summary>
                /// Empty, so changing the DettaglioDocumento reference runs no extra logic defined
                /// in this class.
                /// </summary>
                private static void _DettaglioDocumento_OnValueChanged(LightSwitchApplication.DettaglioLavorazione e)
                {
                }

                #endregion // DettaglioDocumento

                #region Lavorazione

                /// <summary>
                /// Same stub pattern, but it passes the reference storage field _Lavorazione by
                /// ref.
                /// </summary>
                private static void _Lavorazione_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.Lavorazione>.Data> impl, DetailsClass details, object stubFlag)
                {
                    impl(details, ref details._Lavorazione, stubFlag);
                }

                /// <summary>
                /// Built in the same longer argument order as the DettaglioDocumento entry, with
                /// the Lavorazione callbacks and the name "Lavorazione".
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<
                    LightSwitchApplication.DettaglioLavorazione, 
                    LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                    LightSwitchApplication.Lavorazione>.Entry Lavorazione = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<
                        LightSwitchApplication.DettaglioLavorazione, 
                        LightSwitchApplication.DettaglioLavorazione.DetailsClass, 
                        LightSwitchApplication.Lavorazione>.Entry(
                            "Lavorazione", 
                            new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<DettaglioLavorazione, DetailsClass, LightSwitchApplication.Lavorazione>.Data>(_Lavorazione_Stub), 
                            _Lavorazione_ComputeIsReadOnly, 
                            _Lavorazione_Validate, 
                            _Lavorazione_GetCoreImplementationValue, 
                            _Lavorazione_GetImplementationValue, 
                            _Lavorazione_SetImplementationValue, 
                            _Lavorazione_Refresh, 
                            _Lavorazione_OnValueChanged);

                private static bool _Lavorazione_ComputeIsReadOnly(LightSwitchApplication.DettaglioLavorazione e)
                {
                    return false;
                }

                private static void _Lavorazione_Validate(LightSwitchApplication.DettaglioLavorazione e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }

                /// <summary>
                /// Returns the raw IEntityImplementation held by the implementation object for
                /// Lavorazione, without converting it to an entity.
                /// </summary>
                private static global::Microsoft.LightSwitch.Internal.IEntityImplementation _Lavorazione_GetCoreImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.ImplementationEntity.Lavorazione;
                }

                /// <summary>
                /// Converts that raw reference into a Lavorazione entity, passing d._Lavorazione by
                /// ref so the conversion works against this instance's storage.
                /// </summary>
                private static global::LightSwitchApplication.Lavorazione _Lavorazione_GetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Lavorazione, LightSwitchApplication.Lavorazione.DetailsClass>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.Lavorazione, ref d._Lavorazione);
                }

                private static void _Lavorazione_SetImplementationValue(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d, global::LightSwitchApplication.Lavorazione v)
                {
                    // The lambda writes only impl.Lavorazione, so setting this reference never
                    // touches DettaglioDocumento on the implementation object.
                    d.SetImplementationValue<LightSwitchApplication.Lavorazione, LightSwitchApplication.Lavorazione.DetailsClass>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.Lavorazione, ref d._Lavorazione, (impl, ev) => impl.Lavorazione = ev, v);
                }

                private static void _Lavorazione_Refresh(global::LightSwitchApplication.DettaglioLavorazione.DetailsClass d)
                {
                    // Re-evaluates the Lavorazione navigation property using the Lavorazione entry
                    // and the _Lavorazione storage field.
                    d.RefreshNavigationProperty<LightSwitchApplication.Lavorazione>(LightSwitchApplication.DettaglioLavorazione.DetailsClass.PropertySetProperties.Lavorazione, ref d._Lavorazione);
                }

                private static void _Lavorazione_OnValueChanged(LightSwitchApplication.DettaglioLavorazione e)
                {
                }

                #endregion // Lavorazione
            }

            /// <summary>
            /// Defines the contract for the object exposed as ImplementationEntity, which the get
            /// and set callbacks read and write. The three scalars are plain Int32, while both
            /// references are typed IEntityImplementation. That difference is why reference entries
            /// need a core getter and a conversion step before they can return DettaglioDocumento
            /// or Lavorazione entities.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                global::System.Int32 Id { get; set; }
                global::System.Int32 Ore { get; set; }
                global::System.Int32 Minuti { get; set; }
                /// <summary>
                /// Typed as IEntityImplementation rather than DettaglioDocumento, so
                /// _DettaglioDocumento_GetCoreImplementationValue can return it as is. Code that
                /// needs the entity goes through _DettaglioDocumento_GetImplementationValue
                /// instead.
                /// </summary>
                Microsoft.LightSwitch.Internal.IEntityImplementation DettaglioDocumento { get; set; }
                Microsoft.LightSwitch.Internal.IEntityImplementation Lavorazione { get; set; }
            }
        }
    }
}
