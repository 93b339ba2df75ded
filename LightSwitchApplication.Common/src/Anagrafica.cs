namespace LightSwitchApplication
{
    /// <summary>
    /// Creates, reads, updates, and deletes storage of the Anagrafica type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Anagrafica : Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Anagrafica()
            : this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Anagrafica(Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Anagrafica> entitySet)
            : base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((global::LightSwitchApplication.DataWorkspace)((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Anagrafica>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<global::LightSwitchApplication.Anagrafica>>)((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>)(this.Details)).EntitySet).Details.DataService.Details.DataWorkspace);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetValue<global::System.Int32>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.SetValue<global::System.Int32>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string RagioneSociale
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetValue<global::System.String>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.RagioneSociale);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.SetValue<global::System.String>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.RagioneSociale, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<global::LightSwitchApplication.Documento> Documenti
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetValue<global::LightSwitchApplication.Documento>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Documenti);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.Documento> DocumentiQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetQuery<global::LightSwitchApplication.Documento>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Documenti);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetValue<global::LightSwitchApplication.MaterialeGrezzo>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezziQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.GetQuery<global::LightSwitchApplication.MaterialeGrezzo>(this, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }
        
        /// <summary>
        /// Provides access to entity metadata and APIs associated with the type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Anagrafica.DetailsClass.IImplementation, global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.Entry __AnagraficaEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>.Entry(__Anagrafica_CreateNew, __Anagrafica_Created, __Anagrafica_AllowSaveWithErrors);

            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Data _Id = default(Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Data);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Data _RagioneSociale = default(Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Data);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Data _Documenti = default(Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Data);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data _MaterialiGrezzi = default(Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data);
            
            static DetailsClass()
            {
                var initializeEntry = global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Id;
            }
            
            private static global::LightSwitchApplication.Anagrafica __Anagrafica_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Anagrafica> es)
            {
                return new global::LightSwitchApplication.Anagrafica(es);
            }
            
            private static void __Anagrafica_Created(global::LightSwitchApplication.Anagrafica e)
            {
            }
            
            private static bool __Anagrafica_AllowSaveWithErrors(global::LightSwitchApplication.Anagrafica e)
            {
                bool result = false;
                return result;
            }
            
            public DetailsClass()
            {
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new global::LightSwitchApplication.Anagrafica.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Provides access to all of the properties of the Anagrafica entity type.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                /// <summary>
                /// Gets the Id property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32> Id
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>;
                    }
                }
                
                /// <summary>
                /// Gets the RagioneSociale property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String> RagioneSociale
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.RagioneSociale) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>;
                    }
                }
                
                /// <summary>
                /// Gets the Documenti property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento> Documenti
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.Documenti) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>;
                    }
                }
                
                /// <summary>
                /// Gets the MaterialiGrezzi property.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Anagrafica.DetailsClass.PropertySetProperties.MaterialiGrezzi) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Data> callback, global::LightSwitchApplication.Anagrafica.DetailsClass @this, object stateful)
                {
                    callback(@this, ref @this._Id, stateful);
                }
                
                private static bool _Id_ComputeIsReadOnly(global::LightSwitchApplication.Anagrafica e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Id_Validate(global::LightSwitchApplication.Anagrafica e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static global::System.Int32 _Id_GetImplementationValue(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(global::LightSwitchApplication.Anagrafica.DetailsClass @this, global::System.Int32 value)
                {
                    @this.ImplementationEntity.Id = value;
                }
                
                private static void _Id_OnValueChanged(global::LightSwitchApplication.Anagrafica e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.Int32>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                private static void _RagioneSociale_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Data> callback, global::LightSwitchApplication.Anagrafica.DetailsClass @this, object stateful)
                {
                    callback(@this, ref @this._RagioneSociale, stateful);
                }
                
                private static bool _RagioneSociale_ComputeIsReadOnly(global::LightSwitchApplication.Anagrafica e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _RagioneSociale_Validate(global::LightSwitchApplication.Anagrafica e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static global::System.String _RagioneSociale_GetImplementationValue(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.ImplementationEntity.RagioneSociale;
                }
                
                private static void _RagioneSociale_SetImplementationValue(global::LightSwitchApplication.Anagrafica.DetailsClass @this, global::System.String value)
                {
                    @this.ImplementationEntity.RagioneSociale = value;
                }
                
                private static void _RagioneSociale_OnValueChanged(global::LightSwitchApplication.Anagrafica e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Entry RagioneSociale = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Entry("RagioneSociale", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::System.String>.Data>(_RagioneSociale_Stub), _RagioneSociale_ComputeIsReadOnly, _RagioneSociale_Validate, _RagioneSociale_GetImplementationValue, _RagioneSociale_SetImplementationValue, _RagioneSociale_OnValueChanged);
                
                private static void _Documenti_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Data> callback, global::LightSwitchApplication.Anagrafica.DetailsClass @this, object stateful)
                {
                    callback(@this, ref @this._Documenti, stateful);
                }
                
                private static global::System.Collections.Generic.IEnumerable<global::LightSwitchApplication.Documento> _Documenti_GetReferencedEntities(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.GetReferencedEntities<global::LightSwitchApplication.Documento, global::LightSwitchApplication.Documento.DetailsClass>(Documenti, ref @this._Documenti);
                }
                
                private static global::System.Collections.IEnumerable _Documenti_GetEntityCollection(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.ImplementationEntity.Documenti;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Entry Documenti = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Entry("Documenti", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.Documento>.Data>(_Documenti_Stub), _Documenti_GetReferencedEntities, _Documenti_GetEntityCollection);
                
                private static void _MaterialiGrezzi_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data> callback, global::LightSwitchApplication.Anagrafica.DetailsClass @this, object stateful)
                {
                    callback(@this, ref @this._MaterialiGrezzi, stateful);
                }
                
                private static global::System.Collections.Generic.IEnumerable<global::LightSwitchApplication.MaterialeGrezzo> _MaterialiGrezzi_GetReferencedEntities(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.GetReferencedEntities<global::LightSwitchApplication.MaterialeGrezzo, global::LightSwitchApplication.MaterialeGrezzo.DetailsClass>(MaterialiGrezzi, ref @this._MaterialiGrezzi);
                }
                
                private static global::System.Collections.IEnumerable _MaterialiGrezzi_GetEntityCollection(global::LightSwitchApplication.Anagrafica.DetailsClass @this)
                {
                    return @this.ImplementationEntity.MaterialiGrezzi;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Entry MaterialiGrezzi = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Entry("MaterialiGrezzi", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.Anagrafica.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<global::LightSwitchApplication.Anagrafica, global::LightSwitchApplication.Anagrafica.DetailsClass, global::LightSwitchApplication.MaterialeGrezzo>.Data>(_MaterialiGrezzi_Stub), _MaterialiGrezzi_GetReferencedEntities, _MaterialiGrezzi_GetEntityCollection);
            }
            
            /// <summary>
            /// Represents an instance of a Anagrafica entity.
            /// </summary>
            /// <remarks>
            /// This interface is solely for the purpose of type resolution.
            /// It is not intended to be implemented outside of generated code.
            /// </remarks>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                global::System.Int32 Id
                {
                    get;
                    set;
                }
                
                global::System.String RagioneSociale
                {
                    get;
                    set;
                }
                
                global::System.Collections.IEnumerable Documenti
                {
                    get;
                }
                
                global::System.Collections.IEnumerable MaterialiGrezzi
                {
                    get;
                }
            }
        }
    }
}
