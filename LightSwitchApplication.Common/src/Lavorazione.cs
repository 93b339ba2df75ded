namespace LightSwitchApplication {
    using System;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    
    /// <summary>
    /// Represents a custom business type implementing the 'Lavorazione' entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Lavorazione : global::Microsoft.LightSwitch.Framework.Base.EntityObject<Lavorazione, Lavorazione.DetailsClass> {
        /// <summary>
        /// Initializes a new instance of the <see cref="Lavorazione"/> class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Lavorazione() : 
                this(null) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Lavorazione"/> class.
        /// </summary>
        /// <param name="entitySet"> The entity set to which the new entity will belong. </param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Lavorazione(global::Microsoft.LightSwitch.Framework.EntitySet<Lavorazione> entitySet) : 
                base(entitySet) {
            // This must run after the base constructor, because the per-property storage slots in
            // DetailsClass are registered here and every property accessor below reads and writes
            // through them.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Gets the application instance as casted to the application-defined type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private global::Microsoft.LightSwitch.IApplication<DataWorkspace> Application {
            // This returns the running application object, not one tied to this entity.
            get {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private DataWorkspace DataWorkspace {
            get {
                // This follows a chain from the entity's details to its entity set, then to the
                // set's data service and its workspace. It therefore depends on the entity
                // belonging to a set, and the parameterless constructor passes a null set.
                return ((DataWorkspace)(((global::Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<global::Microsoft.LightSwitch.Framework.EntitySet<Lavorazione>, global::Microsoft.LightSwitch.Details.Framework.EntitySetDetails<Lavorazione>>)(((global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Id, like every stored property below, is read and written through the details layer
        /// rather than a field. Change tracking, read-only checks and validation therefore apply to
        /// every assignment.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.GetValue<int>(this, Lavorazione.DetailsClass.PropertySetProperties.Id);
            }
            set {
                // A new value goes through SetValue, which is where the read-only, validate and
                // value-changed callbacks registered in PropertySetProperties are wired in.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.SetValue<int>(this, Lavorazione.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Descrizione {
            get {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.GetValue<string>(this, Lavorazione.DetailsClass.PropertySetProperties.Descrizione);
            }
            set {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.SetValue<string>(this, Lavorazione.DetailsClass.PropertySetProperties.Descrizione, value);
            }
        }
        
        /// <summary>
        /// CostoOrario is a decimal, so hourly costs keep exact decimal fractions. For example,
        /// 12.50 stays exactly 12.50 and has no binary rounding error.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public decimal CostoOrario {
            get {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.GetValue<decimal>(this, Lavorazione.DetailsClass.PropertySetProperties.CostoOrario);
            }
            set {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.SetValue<decimal>(this, Lavorazione.DetailsClass.PropertySetProperties.CostoOrario, value);
            }
        }
        
        /// <summary>
        /// This returns the related detail lines held by the entity, while
        /// DettaglioLavorazionesQuery below returns a query over the same relationship.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Microsoft.LightSwitch.Framework.EntityCollection<DettaglioLavorazione> DettaglioLavoraziones {
            get {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.GetValue<DettaglioLavorazione>(this, Lavorazione.DetailsClass.PropertySetProperties.DettaglioLavoraziones);
            }
        }

        /// <summary>
        /// This builds a query that can be filtered or composed further before it runs, instead of
        /// working on the collection already loaded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Microsoft.LightSwitch.IDataServiceQueryable<DettaglioLavorazione> DettaglioLavorazionesQuery {
            get {
                // The query is keyed by the same DettaglioLavoraziones property token as the
                // collection, so both describe one relationship.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass>.GetQuery<DettaglioLavorazione>(this, Lavorazione.DetailsClass.PropertySetProperties.DettaglioLavoraziones);
            }
        }
        
        /// <summary>
        /// The type containing all runtime information for the 'Lavorazione' entity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, Lavorazione.DetailsClass, Lavorazione.DetailsClass.IImplementation, Lavorazione.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Lavorazione, Lavorazione.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Lavorazione, Lavorazione.DetailsClass>> {
			
			/// <summary>
            /// The details object for the 'Lavorazione' entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, DetailsClass>.Entry __LavorazioneEntry;
            
            /// <summary>
            /// The memory slot containing the 'Id' property value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>.Data _Id;
            
            /// <summary>
            /// The memory slot containing the 'Descrizione' property value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>.Data _Descrizione;
            
            /// <summary>
            /// The memory slot containing the 'CostoOrario' property value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>.Data _CostoOrario;

            /// <summary>
            /// The memory slot containing the 'DettaglioLavoraziones' property value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>.Data _DettaglioLavoraziones;
			
            static DetailsClass() {
                // The three callbacks are fixed once per type: how a new entity is built for a
                // set, what runs after creation, and whether a save may go ahead while validation
                // errors remain.
                __LavorazioneEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Lavorazione, DetailsClass>.Entry(__Lavorazione_CreateNew, __Lavorazione_Created, __Lavorazione_AllowSaveWithErrors);
                var idEntry = Lavorazione.DetailsClass.PropertySetProperties.Id;
            }

            private static Lavorazione __Lavorazione_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<Lavorazione> es) {
                // This goes through the set-taking constructor, so an entity made by the framework
                // gets the same details setup as one made in code.
                return new Lavorazione(es);
            }

            /// <summary>
            /// This runs after creation and does nothing, so a new entity keeps the default value
            /// of every property.
            /// </summary>
            private static void __Lavorazione_Created(Lavorazione e) {
            }

            private static bool __Lavorazione_AllowSaveWithErrors(Lavorazione e) {
                // default(bool) is false, so this always forbids saving a Lavorazione that has
                // validation errors.
                var result = default(bool);
                return result;
            }

			/// <summary>
            /// Initializes a new instance of the <see cref="DetailsClass"/> class.
            /// </summary>
            public DetailsClass() {
            }
            
            /// <summary>
            /// Strongly-typed generated representation of the command collection token of type 'Lavorazione'. Use the appropriately named command located below.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Lavorazione, DetailsClass> Commands {
                get {
                    // "new" hides the base member only to give a stronger type. It returns the
                    // same base object.
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Strongly-typed generated representation of the method collection token of type 'Lavorazione'. Use the appropriately named method located below.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Lavorazione, DetailsClass> Methods {
                get {
                    // "new" hides the base member only to give a stronger type. It returns the
                    // same base object.
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Strongly-typed generated representation of the property collection token of type 'Lavorazione'. Use the appropriately named property element located below.
            /// </summary>
            public new PropertySet Properties {
                get {
                    // "new" hides the base member to return this entity's PropertySet type. The
                    // object is the base one.
                    return base.Properties;
                }
            }

            /// <summary>
            /// Defines the layout for application-defined properties and relationships of the 'Lavorazione' entity.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Lavorazione, DetailsClass> {
                
                /// <summary>
                /// Initializes a new instance of the <see cref="PropertySet"/> class.
                /// </summary>
                public PropertySet() {
                }

                /// <summary>
                /// Strongly-typed generated representation of the property token of type 'Id'.
                /// </summary>
                public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int> Id {
                    get {
                        // Because of "as", a registered item of another type gives null here
                        // instead of throwing.
                        return base.GetItem(PropertySetProperties.Id) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed generated representation of the property token of type 'Descrizione'.
                /// </summary>
                public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string> Descrizione {
                    get {
                        // Because of "as", a type mismatch gives null instead of an exception.
                        return base.GetItem(PropertySetProperties.Descrizione) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>;
                    }
                }
                
                /// <summary>
                /// Strongly-typed generated representation of the property token of type 'CostoOrario'.
                /// </summary>
                public new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal> CostoOrario {
                    get {
                        // Because of "as", a type mismatch gives null instead of an exception.
                        return base.GetItem(PropertySetProperties.CostoOrario) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>;
                    }
                }

                /// <summary>
                /// Strongly-typed generated representation of the property token of type 'DettaglioLavoraziones'.
                /// </summary>
                public new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione> DettaglioLavoraziones {
                    get {
                        // Because of "as", a type mismatch gives null instead of an exception.
                        return base.GetItem(PropertySetProperties.DettaglioLavoraziones) as global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>;
                    }
                }
            }

            /// <summary>
            /// Defines the implementation pattern for the 'Lavorazione' entity).
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties {
                
                /// <summary>
                /// The <see cref="DetailsStub"/> implementation for the 'Id' property.
                /// </summary>
                private static void _Id_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>.Data> c, DetailsClass d, object sf) {
                    // The slot is passed by ref so the callback works on the value stored in this
                    // DetailsClass instance. Passing it by value would let the callback work on a
                    // separate value that is never written back.
                    c(d, ref d._Id, sf);
                }
                
                /// <summary>
                /// The <see cref="ComputeIsReadOnly"/> implementation for the 'Id' property.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(Lavorazione e) {
                    // This always returns false, so Id is never read-only at this level.
                    var _retVal = false;
                    return _retVal;
                }
                
                /// <summary>
                /// The <see cref="Validate"/> implementation for the 'Id' property.
                /// </summary>
                private static void _Id_Validate(Lavorazione e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }
                
                /// <summary>
                /// The <see cref="GetImplementationValue"/> delegate simplifies getting the 'Id' property value.
                /// </summary>
                private static int _Id_GetImplementationValue(DetailsClass d) {
                    // Reads go to the backing implementation object, the IImplementation instance,
                    // rather than to the storage slot.
                    return d.ImplementationEntity.Id;
                }
                
                /// <summary>
                /// The <see cref="SetImplementationValue"/> delegate simplifies setting the 'Id' property value.
                /// </summary>
                private static void _Id_SetImplementationValue(DetailsClass d, int v) {
                    // Writes go straight to the implementation object. The public setter on
                    // Lavorazione is the path that passes through the details layer.
                    d.ImplementationEntity.Id = v;
                }
                /// <summary>
                /// The <see cref="Id"/> static token simplifies access to the 'Id' property definition.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>.Entry Id = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>.Entry("Id", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

                /// <summary>
                /// The <see cref="OnValueChanged"/> delegates simplifies notification of updates made to the 'Id' property.
                /// </summary>
                private static void _Id_OnValueChanged(Lavorazione e) {
                }
                /// <summary>
                /// The <see cref="DetailsStub"/> implementation for the 'Descrizione' property.
                /// </summary>
                private static void _Descrizione_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>.Data> c, DetailsClass d, object sf) {
                    // The slot is passed by ref, as for Id, so updates land in this instance's
                    // storage.
                    c(d, ref d._Descrizione, sf);
                }

                /// <summary>
                /// The <see cref="ComputeIsReadOnly"/> implementation for the 'Descrizione' property.
                /// </summary>
                private static bool _Descrizione_ComputeIsReadOnly(Lavorazione e) {
                    // This always returns false, so Descrizione is never read-only here.
                    var _retVal = false;
                    return _retVal;
                }

                /// <summary>
                /// The <see cref="Validate"/> implementation for the 'Descrizione' property.
                /// </summary>
                private static void _Descrizione_Validate(Lavorazione e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }

                /// <summary>
                /// The <see cref="GetImplementationValue"/> delegate simplifies getting the 'Descrizione' property value.
                /// </summary>
                private static string _Descrizione_GetImplementationValue(DetailsClass d) {
                    // This returns whatever the implementation holds, and that can be null because
                    // Descrizione is a reference type.
                    return d.ImplementationEntity.Descrizione;
                }

                /// <summary>
                /// The <see cref="SetImplementationValue"/> delegate simplifies setting the 'Descrizione' property value.
                /// </summary>
                private static void _Descrizione_SetImplementationValue(DetailsClass d, string v) {
                    // This passes the value to the implementation unchanged, including null or an
                    // empty string.
                    d.ImplementationEntity.Descrizione = v;
                }
                /// <summary>
                /// The <see cref="Descrizione"/> static token simplifies access to the 'Descrizione' property definition.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>.Entry Descrizione = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>.Entry("Descrizione", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, string>.Data>(_Descrizione_Stub), _Descrizione_ComputeIsReadOnly, _Descrizione_Validate, _Descrizione_GetImplementationValue, _Descrizione_SetImplementationValue, _Descrizione_OnValueChanged);

                /// <summary>
                /// The <see cref="OnValueChanged"/> delegates simplifies notification of updates made to the 'Descrizione' property.
                /// </summary>
                private static void _Descrizione_OnValueChanged(Lavorazione e) {
                }
                /// <summary>
                /// The <see cref="DetailsStub"/> implementation for the 'CostoOrario' property.
                /// </summary>
                private static void _CostoOrario_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>.Data> c, DetailsClass d, object sf) {
                    // The slot is passed by ref, as for Id, so updates land in this instance's
                    // storage.
                    c(d, ref d._CostoOrario, sf);
                }

                /// <summary>
                /// The <see cref="ComputeIsReadOnly"/> implementation for the 'CostoOrario' property.
                /// </summary>
                private static bool _CostoOrario_ComputeIsReadOnly(Lavorazione e) {
                    // This always returns false, so CostoOrario is never read-only here.
                    var _retVal = false;
                    return _retVal;
                }

                /// <summary>
                /// The <see cref="Validate"/> implementation for the 'CostoOrario' property.
                /// </summary>
                private static void _CostoOrario_Validate(Lavorazione e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r) {
                }

                /// <summary>
                /// The <see cref="GetImplementationValue"/> delegate simplifies getting the 'CostoOrario' property value.
                /// </summary>
                private static decimal _CostoOrario_GetImplementationValue(DetailsClass d) {
                    // This reads the decimal from the implementation with no rounding or scaling.
                    return d.ImplementationEntity.CostoOrario;
                }

                /// <summary>
                /// The <see cref="SetImplementationValue"/> delegate simplifies setting the 'CostoOrario' property value.
                /// </summary>
                private static void _CostoOrario_SetImplementationValue(DetailsClass d, decimal v) {
                    // This writes the value unchanged. A negative value is not rejected here,
                    // because the CostoOrario validate callback adds no results.
                    d.ImplementationEntity.CostoOrario = v;
                }
                /// <summary>
                /// The <see cref="CostoOrario"/> static token simplifies access to the 'CostoOrario' property definition.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>.Entry CostoOrario = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>.Entry("CostoOrario", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Lavorazione, DetailsClass, global::System.Decimal>.Data>(_CostoOrario_Stub), _CostoOrario_ComputeIsReadOnly, _CostoOrario_Validate, _CostoOrario_GetImplementationValue, _CostoOrario_SetImplementationValue, _CostoOrario_OnValueChanged);

                /// <summary>
                /// The <see cref="OnValueChanged"/> delegates simplifies notification of updates made to the 'CostoOrario' property.
                /// </summary>
                private static void _CostoOrario_OnValueChanged(Lavorazione e) {
                }

                /// <summary>
                /// The <see cref="DetailsStub"/> implementation for the 'DettaglioLavoraziones' property.
                /// </summary>
                private static void _DettaglioLavoraziones_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>.Data> c, DetailsClass d, object sf) {
                    // The collection slot is passed by ref so the callback can fill or replace the
                    // stored collection data in place.
                    c(d, ref d._DettaglioLavoraziones, sf);
                }

                /// <summary>
                /// The <see cref="GetReferencedEntities"/> implementation for the 'DettaglioLavoraziones' property.
                /// </summary>
                private static global::System.Collections.Generic.IEnumerable<DettaglioLavorazione> _DettaglioLavoraziones_GetReferencedEntities(DetailsClass d) {
                    // The related detail entities are resolved through the collection slot, so the
                    // relationship state kept in this instance is used.
                    return d.GetReferencedEntities<DettaglioLavorazione, DettaglioLavorazione.DetailsClass>(PropertySetProperties.DettaglioLavoraziones, ref d._DettaglioLavoraziones);
                }
                
                /// <summary>
                /// The <see cref="GetEntityCollection"/> implementation for the 'DettaglioLavoraziones' property.
                /// </summary>
                private static global::System.Collections.IEnumerable _DettaglioLavoraziones_GetEntityCollection(DetailsClass d) {
                    // This returns the implementation's untyped sequence, while the public
                    // DettaglioLavoraziones property returns a typed EntityCollection.
                    return d.ImplementationEntity.DettaglioLavoraziones;
                }

                /// <summary>
                /// The <see cref="DettaglioLavoraziones"/> static token simplifies access to the 'DettaglioLavoraziones' property definition.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>.Entry DettaglioLavoraziones = new global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>.Entry("DettaglioLavoraziones", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Lavorazione, DetailsClass, DettaglioLavorazione>.Data>(_DettaglioLavoraziones_Stub), _DettaglioLavoraziones_GetReferencedEntities, _DettaglioLavoraziones_GetEntityCollection);
            }
        
            /// <summary>
            /// Defines a CLR representation of the 'Lavorazione' implementation (as defined by the Entity Framework).
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation {
                /// <summary>
                /// Id can be read and written on the implementation, matching the read-write Id on
                /// the entity.
                /// </summary>
                int Id {
                    get;
                    set;
                }
                /// <summary>
                /// Descrizione can be read and written on the implementation. It is a reference
                /// type, so null is possible.
                /// </summary>
                string Descrizione {
                    get;
                    set;
                }
                /// <summary>
                /// CostoOrario can be read and written on the implementation, matching the decimal
                /// on the entity.
                /// </summary>
                decimal CostoOrario {
                    get;
                    set;
                }
                /// <summary>
                /// The collection has only a getter. Detail lines are added to or removed from this
                /// collection, but the collection itself is never replaced through this interface.
                /// </summary>
                global::System.Collections.IEnumerable DettaglioLavoraziones {
                    get;
                }
            }
        }
    }
}
