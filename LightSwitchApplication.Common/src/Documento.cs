#pragma warning disable 1591

namespace LightSwitchApplication
{
    #region Entities
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Documento : Microsoft.LightSwitch.Framework.Base.EntityObject<Documento, Documento.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Documento() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Documento(Microsoft.LightSwitch.Framework.EntitySet<Documento> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>.Initialize(this);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string CodiceOrdine
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.CodiceOrdine);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.CodiceOrdine, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public System.Nullable<System.DateTime> Data
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<System.Nullable<System.DateTime>>(this, DetailsClass.PropertySetProperties.Data);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<System.Nullable<System.DateTime>>(this, DetailsClass.PropertySetProperties.Data, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public short TipoDocumento
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<short>(this, DetailsClass.PropertySetProperties.TipoDocumento);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<short>(this, DetailsClass.PropertySetProperties.TipoDocumento, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string CodiceDocumentoEsterno
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.CodiceDocumentoEsterno);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.CodiceDocumentoEsterno, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public System.Nullable<bool> Archiviato
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<System.Nullable<bool>>(this, DetailsClass.PropertySetProperties.Archiviato);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<System.Nullable<bool>>(this, DetailsClass.PropertySetProperties.Archiviato, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioDocumento> DettagliDocumento
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.DettaglioDocumento> DettagliDocumentoQuery
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetQuery<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.Anagrafica Anagrafica
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.GetValue<LightSwitchApplication.Anagrafica>(this, DetailsClass.PropertySetProperties.Anagrafica);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Documento, Documento.DetailsClass>.SetValue<LightSwitchApplication.Anagrafica>(this, DetailsClass.PropertySetProperties.Anagrafica, value);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>.Entry __DocumentoEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>.Entry(__Documento_CreateNew, __Documento_Created, __Documento_AllowSaveWithErrors);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>.Data _Id;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data _CodiceOrdine;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>.Data _Data;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>.Data _TipoDocumento;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data _CodiceDocumentoEsterno;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>.Data _Archiviato;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data _DettagliDocumento;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>.Data _Anagrafica;

            static DetailsClass()
            {
                LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.Id.GetType();
            }

            private static Documento __Documento_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Documento> es)
            {
                return new LightSwitchApplication.Documento(es);
            }

            private static void __Documento_Created(Documento e)
            {
            }
            
            private static bool __Documento_AllowSaveWithErrors(Documento e)
            {
                bool result = false;
                return result;
            }

            public DetailsClass()
            {
            }

            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Documento, Documento.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Documento, Documento.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            public new Documento.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Documento, Documento.DetailsClass>
            {
                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string> CodiceOrdine
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.CodiceOrdine) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>> Data
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.Data) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short> TipoDocumento
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.TipoDocumento) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string> CodiceDocumentoEsterno
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.CodiceDocumentoEsterno) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>> Archiviato
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.Archiviato) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento> DettagliDocumento
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.DettagliDocumento) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica> Anagrafica
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Documento.DetailsClass.PropertySetProperties.Anagrafica) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>;
                    }
                }
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>.Entry(
                    "Id",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>.Data>(_Id_Stub),
                    _Id_ComputeIsReadOnly,
                    _Id_Validate,
                    _Id_GetImplementationValue,
                    _Id_SetImplementationValue,
                    _Id_OnValueChanged);
                
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, int>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._Id, state);
                }
                
                private static bool _Id_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Id_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static int _Id_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(Documento.DetailsClass details, int value)
                {
                    details.ImplementationEntity.Id = value;
                }
                
                private static void _Id_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Entry CodiceOrdine = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Entry(
                    "CodiceOrdine",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data>(_CodiceOrdine_Stub),
                    _CodiceOrdine_ComputeIsReadOnly,
                    _CodiceOrdine_Validate,
                    _CodiceOrdine_GetImplementationValue,
                    _CodiceOrdine_SetImplementationValue,
                    _CodiceOrdine_OnValueChanged);
                
                private static void _CodiceOrdine_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._CodiceOrdine, state);
                }
                
                private static bool _CodiceOrdine_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _CodiceOrdine_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static string _CodiceOrdine_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.CodiceOrdine;
                }
                
                private static void _CodiceOrdine_SetImplementationValue(Documento.DetailsClass details, string value)
                {
                    details.ImplementationEntity.CodiceOrdine = value;
                }
                
                private static void _CodiceOrdine_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>.Entry Data = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>.Entry(
                    "Data",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>.Data>(_Data_Stub),
                    _Data_ComputeIsReadOnly,
                    _Data_Validate,
                    _Data_GetImplementationValue,
                    _Data_SetImplementationValue,
                    _Data_OnValueChanged);
                
                private static void _Data_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<System.DateTime>>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._Data, state);
                }
                
                private static bool _Data_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Data_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static System.Nullable<System.DateTime> _Data_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.Data;
                }
                
                private static void _Data_SetImplementationValue(Documento.DetailsClass details, System.Nullable<System.DateTime> value)
                {
                    details.ImplementationEntity.Data = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<Documento, Documento.DetailsClass>.TruncateDate(value);
                }
                
                private static void _Data_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>.Entry TipoDocumento = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>.Entry(
                    "TipoDocumento",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>.Data>(_TipoDocumento_Stub),
                    _TipoDocumento_ComputeIsReadOnly,
                    _TipoDocumento_Validate,
                    _TipoDocumento_GetImplementationValue,
                    _TipoDocumento_SetImplementationValue,
                    _TipoDocumento_OnValueChanged);
                
                private static void _TipoDocumento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, short>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._TipoDocumento, state);
                }
                
                private static bool _TipoDocumento_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _TipoDocumento_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static short _TipoDocumento_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.TipoDocumento;
                }
                
                private static void _TipoDocumento_SetImplementationValue(Documento.DetailsClass details, short value)
                {
                    details.ImplementationEntity.TipoDocumento = value;
                }
                
                private static void _TipoDocumento_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Entry CodiceDocumentoEsterno = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Entry(
                    "CodiceDocumentoEsterno",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data>(_CodiceDocumentoEsterno_Stub),
                    _CodiceDocumentoEsterno_ComputeIsReadOnly,
                    _CodiceDocumentoEsterno_Validate,
                    _CodiceDocumentoEsterno_GetImplementationValue,
                    _CodiceDocumentoEsterno_SetImplementationValue,
                    _CodiceDocumentoEsterno_OnValueChanged);
                
                private static void _CodiceDocumentoEsterno_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, string>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._CodiceDocumentoEsterno, state);
                }
                
                private static bool _CodiceDocumentoEsterno_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _CodiceDocumentoEsterno_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static string _CodiceDocumentoEsterno_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.CodiceDocumentoEsterno;
                }
                
                private static void _CodiceDocumentoEsterno_SetImplementationValue(Documento.DetailsClass details, string value)
                {
                    details.ImplementationEntity.CodiceDocumentoEsterno = value;
                }
                
                private static void _CodiceDocumentoEsterno_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>.Entry Archiviato = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>.Entry(
                    "Archiviato",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>.Data>(_Archiviato_Stub),
                    _Archiviato_ComputeIsReadOnly,
                    _Archiviato_Validate,
                    _Archiviato_GetImplementationValue,
                    _Archiviato_SetImplementationValue,
                    _Archiviato_OnValueChanged);
                
                private static void _Archiviato_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, System.Nullable<bool>>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._Archiviato, state);
                }
                
                private static bool _Archiviato_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Archiviato_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static System.Nullable<bool> _Archiviato_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.Archiviato;
                }
                
                private static void _Archiviato_SetImplementationValue(Documento.DetailsClass details, System.Nullable<bool> value)
                {
                    details.ImplementationEntity.Archiviato = value;
                }
                
                private static void _Archiviato_OnValueChanged(Documento entity)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry DettagliDocumento = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry(
                    "DettagliDocumento",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data>(_DettagliDocumento_Stub),
                    _DettagliDocumento_GetReferencedEntities,
                    _DettagliDocumento_GetEntityCollection);
                
                private static void _DettagliDocumento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._DettagliDocumento, state);
                }
                
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioDocumento> _DettagliDocumento_GetReferencedEntities(Documento.DetailsClass details)
                {
                    return details.GetReferencedEntities<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>(DettagliDocumento, ref details._DettagliDocumento);
                }
                
                private static System.Collections.IEnumerable _DettagliDocumento_GetEntityCollection(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.DettagliDocumento;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>.Entry Anagrafica = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>.Entry(
                    "Anagrafica",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>.Data>(_Anagrafica_Stub),
                    _Anagrafica_ComputeIsReadOnly,
                    _Anagrafica_Validate,
                    _Anagrafica_GetCoreImplementationValue,
                    _Anagrafica_GetImplementationValue,
                    _Anagrafica_SetImplementationValue,
                    _Anagrafica_Refresh,
                    _Anagrafica_OnValueChanged);
                
                private static void _Anagrafica_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Documento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass, LightSwitchApplication.Anagrafica>.Data> callback, Documento.DetailsClass target, object state)
                {
                    callback(target, ref target._Anagrafica, state);
                }
                
                private static bool _Anagrafica_ComputeIsReadOnly(Documento entity)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Anagrafica_Validate(Documento entity, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Anagrafica_GetCoreImplementationValue(Documento.DetailsClass details)
                {
                    return details.ImplementationEntity.Anagrafica;
                }
                
                private static LightSwitchApplication.Anagrafica _Anagrafica_GetImplementationValue(Documento.DetailsClass details)
                {
                    return details.GetImplementationValue<LightSwitchApplication.Anagrafica, LightSwitchApplication.Anagrafica.DetailsClass>(Anagrafica, ref details._Anagrafica);
                }
                
                private static void _Anagrafica_SetImplementationValue(Documento.DetailsClass details, LightSwitchApplication.Anagrafica value)
                {
                    details.SetImplementationValue<LightSwitchApplication.Anagrafica, LightSwitchApplication.Anagrafica.DetailsClass>(Anagrafica, ref details._Anagrafica, (runtimeEntity, coreEntity) => runtimeEntity.Anagrafica = coreEntity, value);
                }
                
                private static void _Anagrafica_Refresh(Documento.DetailsClass details)
                {
                    details.RefreshNavigationProperty(Anagrafica, ref details._Anagrafica);
                }
                
                private static void _Anagrafica_OnValueChanged(Documento entity)
                {
                }
            }
            
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                
                string CodiceOrdine
                {
                    get;
                    set;
                }
                
                System.Nullable<System.DateTime> Data
                {
                    get;
                    set;
                }
                
                short TipoDocumento
                {
                    get;
                    set;
                }
                
                string CodiceDocumentoEsterno
                {
                    get;
                    set;
                }
                
                System.Nullable<bool> Archiviato
                {
                    get;
                    set;
                }
                
                System.Collections.IEnumerable DettagliDocumento
                {
                    get;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Anagrafica
                {
                    get;
                    set;
                }
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
