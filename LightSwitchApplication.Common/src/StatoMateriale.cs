/*
 * Defines the StatoMateriale entity: an integer Id, a string Descrizione and a related collection
 * of MaterialeGrezzo. The public properties keep no values of their own; each accessor calls
 * static EntityDetails helpers and passes a key from PropertySetProperties. Each key bundles
 * per-property delegates that reach the per-instance Data fields held in DetailsClass, and that
 * read or write the backing ImplementationEntity through the IImplementation contract. The
 * constructor has to attach the details object before any property is used, and DetailsClass's
 * static constructor forces every property key to be built before the framework looks them up.
 */
namespace LightSwitchApplication
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class StatoMateriale : global::Microsoft.LightSwitch.Framework.Base.EntityObject<StatoMateriale, StatoMateriale.DetailsClass>
    {
        /// <summary>
        /// Creates a new instance of this entity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public StatoMateriale() : 
                this(null)
        {
        }
        
        /// <summary>
        /// Creates a new instance of this entity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public StatoMateriale(global::Microsoft.LightSwitch.Framework.EntitySet<StatoMateriale> entitySet) : 
                base(entitySet)
        {
            // Attaches a DetailsClass instance to this entity after the base constructor has taken
            // the entity set, which may be null when the parameterless constructor is used. Every
            // property accessor below goes through that details object, so this runs inside the
            // constructor before the instance can be used.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            // Returns the application-wide current instance rather than anything derived from this
            // entity or its set, so two entities in different workspaces get the same object here.
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            // Reaches the workspace that owns this entity by walking its details to the entity
            // set, from the set's details to its data service, and from the data service's details
            // to its workspace. The result is then cast to the concrete DataWorkspace type.
            get
            {
                // The intermediate casts are needed because Details is typed through the framework
                // base; the cast to ObjectWithDetails is what exposes the set's own Details
                // property.
                return ((DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<StatoMateriale>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<StatoMateriale>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            // Reads through EntityDetails with the static Id key rather than from a field, so the
            // key's delegates decide where the value comes from.
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.GetValue<int>(this, StatoMateriale.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                // Writes through the same key, so the key's read-only check, validation and change
                // hooks apply. For Id those hooks report not read-only, add no errors and do
                // nothing.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.SetValue<int>(this, StatoMateriale.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string Descrizione
        {
            // Like Id, the value is fetched by the Descrizione key and never from a local field.
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.GetValue<string>(this, StatoMateriale.DetailsClass.PropertySetProperties.Descrizione);
            }
            set
            {
                // A null or empty string passes here unchanged: the Descrizione validation hook is
                // empty and adds no results.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.SetValue<string>(this, StatoMateriale.DetailsClass.PropertySetProperties.Descrizione, value);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<MaterialeGrezzo> MaterialiGrezzi
        {
            // The getter has no matching setter, so members are added to or removed from the
            // returned collection rather than the collection being replaced.
            get
            {
                // Uses the collection key, whose stub and referenced-entities delegates give the
                // framework access to the _MaterialiGrezzi data for this instance.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.GetValue<MaterialeGrezzo>(this, StatoMateriale.DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<MaterialeGrezzo> MaterialiGrezziQuery
        {
            // Returns a queryable over the same relationship instead of the materialized
            // collection. Callers can compose further query operators on it before enumerating.
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, StatoMateriale.DetailsClass>.GetQuery<MaterialeGrezzo>(this, StatoMateriale.DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass :
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<StatoMateriale, DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<StatoMateriale, DetailsClass>>
        {
            /// <summary>
            /// Static registry of property keys. Each public field names one property and binds the
            /// private delegates below. The framework calls those delegates whenever that property
            /// is read, written, validated or has its storage accessed.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Key for Id, bound to six delegates in a fixed order: storage stub, read-only
                /// check, validation, implementation getter, implementation setter, and change
                /// handler. The string must match the property name the accessors use.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int>.Entry(
                    "Id", 
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int>.Data>(StatoMateriale.DetailsClass.PropertySetProperties._Id_Stub), 
                    StatoMateriale.DetailsClass.PropertySetProperties._Id_ComputeIsReadOnly, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Id_Validate, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Id_GetImplementationValue, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Id_SetImplementationValue, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Id_OnValueChanged);
                
                /// <summary>
                /// Key for Descrizione, with the same six-delegate shape as Id but typed for
                /// string.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string>.Entry Descrizione = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string>.Entry(
                    "Descrizione", 
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string>.Data>(StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_Stub), 
                    StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_ComputeIsReadOnly, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_Validate, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_GetImplementationValue, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_SetImplementationValue, 
                    StatoMateriale.DetailsClass.PropertySetProperties._Descrizione_OnValueChanged);
                
                /// <summary>
                /// Collection keys take a different delegate set from storage keys: a storage stub,
                /// a function listing the referenced entities, and a function returning the
                /// underlying collection. There is no read-only, validation or change hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo>.Entry MaterialiGrezzi = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo>.Entry(
                    "MaterialiGrezzi", 
                    new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo>.Data>(StatoMateriale.DetailsClass.PropertySetProperties._MaterialiGrezzi_Stub), 
                    StatoMateriale.DetailsClass.PropertySetProperties._MaterialiGrezzi_GetReferencedEntities, 
                    StatoMateriale.DetailsClass.PropertySetProperties._MaterialiGrezzi_GetEntityCollection);
                
                /// <summary>
                /// Hands the caller's callback a ref to this instance's _Id field, so the framework
                /// can read and replace the stored Data in place without a public accessor for the
                /// private field.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int>.Data> callback, StatoMateriale.DetailsClass details, object stubFlags)
                {
                    callback(details, ref details._Id, stubFlags);
                }
                
                /// <summary>
                /// default(bool) is false, so this hook never marks Id as read-only, whatever the
                /// entity's state.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(StatoMateriale entity)
                {
                    bool result = default(bool);
                    return result;
                }
                
                /// <summary>
                /// Adds nothing to results, so any int value, including 0 or negatives, passes this
                /// hook.
                /// </summary>
                private static void _Id_Validate(StatoMateriale entity, global::Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                /// <summary>
                /// Reads from the implementation object behind the details, the same member
                /// declared on IImplementation.
                /// </summary>
                private static int _Id_GetImplementationValue(StatoMateriale.DetailsClass details)
                {
                    return details.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// Pushes the value onto the implementation object; the framework decides when this
                /// is called relative to its own stored Data.
                /// </summary>
                private static void _Id_SetImplementationValue(StatoMateriale.DetailsClass details, int value)
                {
                    details.ImplementationEntity.Id = value;
                }
                
                /// <summary>
                /// No side effects when Id changes.
                /// </summary>
                private static void _Id_OnValueChanged(StatoMateriale entity)
                {
                }
                
                /// <summary>
                /// Same ref pattern as the Id stub, targeting _Descrizione.
                /// </summary>
                private static void _Descrizione_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string>.Data> callback, StatoMateriale.DetailsClass details, object stubFlags)
                {
                    callback(details, ref details._Descrizione, stubFlags);
                }
                
                /// <summary>
                /// Always returns false, so Descrizione is never reported read-only by this hook.
                /// </summary>
                private static bool _Descrizione_ComputeIsReadOnly(StatoMateriale entity)
                {
                    bool result = default(bool);
                    return result;
                }
                
                /// <summary>
                /// No rules, so null, empty and very long strings all pass this hook.
                /// </summary>
                private static void _Descrizione_Validate(StatoMateriale entity, global::Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                /// <summary>
                /// Returns whatever the implementation object holds, including null.
                /// </summary>
                private static string _Descrizione_GetImplementationValue(StatoMateriale.DetailsClass details)
                {
                    return details.ImplementationEntity.Descrizione;
                }
                
                /// <summary>
                /// Stores the value on the implementation object without trimming or checks.
                /// </summary>
                private static void _Descrizione_SetImplementationValue(StatoMateriale.DetailsClass details, string value)
                {
                    details.ImplementationEntity.Descrizione = value;
                }
                
                /// <summary>
                /// No side effects when Descrizione changes.
                /// </summary>
                private static void _Descrizione_OnValueChanged(StatoMateriale entity)
                {
                }
                
                /// <summary>
                /// Gives the framework ref access to the collection Data field for this instance.
                /// </summary>
                private static void _MaterialiGrezzi_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<StatoMateriale.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo>.Data> callback, StatoMateriale.DetailsClass details, object stubFlags)
                {
                    callback(details, ref details._MaterialiGrezzi, stubFlags);
                }
                
                /// <summary>
                /// Passes the collection key together with the collection field by ref, so the
                /// details base can find and fill the related MaterialeGrezzo entities for this
                /// instance.
                /// </summary>
                private static global::System.Collections.Generic.IEnumerable<MaterialeGrezzo> _MaterialiGrezzi_GetReferencedEntities(StatoMateriale.DetailsClass details)
                {
                    return details.GetReferencedEntities<MaterialeGrezzo, MaterialeGrezzo.DetailsClass>(StatoMateriale.DetailsClass.PropertySetProperties.MaterialiGrezzi, ref details._MaterialiGrezzi);
                }
                
                /// <summary>
                /// Returns the implementation object's related items as a non-generic IEnumerable,
                /// matching the member type declared on IImplementation.
                /// </summary>
                private static global::System.Collections.IEnumerable _MaterialiGrezzi_GetEntityCollection(StatoMateriale.DetailsClass details)
                {
                    return details.ImplementationEntity.MaterialiGrezzi;
                }
            }
            
            /// <summary>
            /// Entity-level key holding three hooks: a factory for new instances, a post-creation
            /// callback and the save-with-errors policy.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, DetailsClass>.Entry __StatoMaterialeEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<StatoMateriale, DetailsClass>.Entry(__StatoMateriale_CreateNew, __StatoMateriale_Created, __StatoMateriale_AllowSaveWithErrors);
            
            /// <summary>
            /// Per-instance storage for Id, reached only through _Id_Stub by ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, DetailsClass, int>.Data _Id;
            
            /// <summary>
            /// Per-instance storage for Descrizione, reached only through _Descrizione_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, DetailsClass, string>.Data _Descrizione;
            
            /// <summary>
            /// Per-instance state for the related collection, shared by the stub and the
            /// referenced-entities delegate.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, DetailsClass, MaterialeGrezzo>.Data _MaterialiGrezzi;
            
            /// <summary>
            /// Reading a static field of PropertySetProperties forces that class's static
            /// initialization. As a result, the Id, Descrizione and MaterialiGrezzi keys all exist
            /// before DetailsClass is first used. The local variable itself is not used.
            /// </summary>
            static DetailsClass()
            {
                global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, DetailsClass, int>.Entry idEntry = StatoMateriale.DetailsClass.PropertySetProperties.Id;
            }
            
            /// <summary>
            /// Factory called through the entity-level key. Passing the set to the constructor
            /// means the new entity also runs Initialize and gets its details attached.
            /// </summary>
            private static StatoMateriale __StatoMateriale_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<StatoMateriale> es)
            {
                return new StatoMateriale(es);
            }
            
            /// <summary>
            /// Runs after an instance is created; nothing is initialized here, so Id and
            /// Descrizione start with the framework defaults.
            /// </summary>
            private static void __StatoMateriale_Created(StatoMateriale e)
            {
            }
            
            /// <summary>
            /// Returns false, so this hook never allows a StatoMateriale with validation errors to
            /// be saved.
            /// </summary>
            private static bool __StatoMateriale_AllowSaveWithErrors(StatoMateriale e)
            {
                bool result = false;
                return result;
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<StatoMateriale, DetailsClass> Commands
            {
                // Hides the base member only to expose the typed command set; the object returned
                // is the base one.
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<StatoMateriale, DetailsClass> Methods
            {
                // Same hiding pattern, returning the base method set under its typed signature.
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public new StatoMateriale.DetailsClass.PropertySet Properties
            {
                // Returns the base property set typed as PropertySet, which gives callers the
                // named Id, Descrizione and MaterialiGrezzi accessors below.
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet :
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<StatoMateriale, StatoMateriale.DetailsClass>
            {
                /// <summary>
                /// Has no state of its own; every lookup goes through GetItem on the base set.
                /// </summary>
                public PropertySet()
                {
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int> Id
                {
                    // Looks up the per-instance property object by the static key. The "as" cast
                    // yields null instead of throwing if the stored item has a different type.
                    get
                    {
                        return this.GetItem(StatoMateriale.DetailsClass.PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string> Descrizione
                {
                    // Same lookup pattern as Id, keyed by the Descrizione entry and cast to the
                    // string storage property type.
                    get
                    {
                        return this.GetItem(StatoMateriale.DetailsClass.PropertySetProperties.Descrizione) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<StatoMateriale, StatoMateriale.DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo> MaterialiGrezzi
                {
                    // Returns the collection property object, which differs in type from the
                    // storage properties above.
                    get
                    {
                        return this.GetItem(StatoMateriale.DetailsClass.PropertySetProperties.MaterialiGrezzi) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<StatoMateriale, StatoMateriale.DetailsClass, MaterialeGrezzo>;
                    }
                }
            }
            
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                int Id
                {
                    // Read by _Id_GetImplementationValue.
                    get;
                    // Written by _Id_SetImplementationValue.
                    set;
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                string Descrizione
                {
                    // Read by _Descrizione_GetImplementationValue.
                    get;
                    // Written by _Descrizione_SetImplementationValue.
                    set;
                }
                
                /// <summary>
                /// No Metadata Documentation available.
                /// </summary>
                global::System.Collections.IEnumerable MaterialiGrezzi
                {
                    // Getter only and non-generic; _MaterialiGrezzi_GetEntityCollection returns it
                    // unchanged, and the typed collection is exposed separately through the
                    // entity's MaterialiGrezzi property.
                    get;
                }
            }
        }
    }
    #endregion
}
