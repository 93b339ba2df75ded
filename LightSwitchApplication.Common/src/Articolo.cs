namespace LightSwitchApplication
{
    /// <summary>
    /// The Articolo entity class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Articolo : Microsoft.LightSwitch.Framework.Base.EntityObject<Articolo, Articolo.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Articolo() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Articolo(Microsoft.LightSwitch.Framework.EntitySet<Articolo> entitySet) : 
                base(entitySet)
        {
            DetailsClass.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private Microsoft.LightSwitch.IApplication<DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            get
            {
                return DetailsClass.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                DetailsClass.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string CodiceArticolo
        {
            get
            {
                return DetailsClass.GetValue<string>(this, DetailsClass.PropertySetProperties.CodiceArticolo);
            }
            set
            {
                DetailsClass.SetValue<string>(this, DetailsClass.PropertySetProperties.CodiceArticolo, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string Descrizione
        {
            get
            {
                return DetailsClass.GetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione);
            }
            set
            {
                DetailsClass.SetValue<string>(this, DetailsClass.PropertySetProperties.Descrizione, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string ProgCentro
        {
            get
            {
                return DetailsClass.GetValue<string>(this, DetailsClass.PropertySetProperties.ProgCentro);
            }
            set
            {
                DetailsClass.SetValue<string>(this, DetailsClass.PropertySetProperties.ProgCentro, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string ProgTornio
        {
            get
            {
                return DetailsClass.GetValue<string>(this, DetailsClass.PropertySetProperties.ProgTornio);
            }
            set
            {
                DetailsClass.SetValue<string>(this, DetailsClass.PropertySetProperties.ProgTornio, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioDocumento> DettagliDocumento
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<DettaglioDocumento> DettagliDocumentoQuery
        {
            get
            {
                return DetailsClass.GetQuery<LightSwitchApplication.DettaglioDocumento>(this, DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.DettaglioMaterialeArticolo>(this, DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<DettaglioMaterialeArticolo> DettaglioMaterialeArticoloQuery
        {
            get
            {
                return DetailsClass.GetQuery<LightSwitchApplication.DettaglioMaterialeArticolo>(this, DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioCostoGenerico> DettagliCostiGenerici
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.DettaglioCostoGenerico>(this, DetailsClass.PropertySetProperties.DettagliCostiGenerici);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<DettaglioCostoGenerico> DettagliCostiGenericiQuery
        {
            get
            {
                return DetailsClass.GetQuery<LightSwitchApplication.DettaglioCostoGenerico>(this, DetailsClass.PropertySetProperties.DettagliCostiGenerici);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.TrattamentoSuperficiale TrattamentoSuperficiale
        {
            get
            {
                return DetailsClass.GetValue<LightSwitchApplication.TrattamentoSuperficiale>(this, DetailsClass.PropertySetProperties.TrattamentoSuperficiale);
            }
            set
            {
                DetailsClass.SetValue<LightSwitchApplication.TrattamentoSuperficiale>(this, DetailsClass.PropertySetProperties.TrattamentoSuperficiale, value);
            }
        }
        
        /// <summary>
        /// The concrete details class for this entity type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Articolo, DetailsClass, LightSwitchApplication.Articolo.DetailsClass.IImplementation, LightSwitchApplication.Articolo.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Articolo, DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Articolo, DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Articolo, DetailsClass>.Entry __ArticoloEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass>.Entry(__Articolo_CreateNew, __Articolo_Created, __Articolo_AllowSaveWithErrors);
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Data _CodiceArticolo;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Data _Descrizione;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Data _ProgCentro;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Data _ProgTornio;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioDocumento>.Data _DettagliDocumento;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioMaterialeArticolo>.Data _DettaglioMaterialeArticolo;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioCostoGenerico>.Data _DettagliCostiGenerici;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Articolo, DetailsClass, TrattamentoSuperficiale>.Data _TrattamentoSuperficiale;
            
            static DetailsClass()
            {
                var initializeEntry = LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.Id;
            }
            
            private static Articolo __Articolo_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Articolo> es)
            {
                return new Articolo(es);
            }
            
            private static void __Articolo_Created(Articolo e)
            {
                #region User Code
                #endregion
            }
            
            private static bool __Articolo_AllowSaveWithErrors(Articolo e)
            {
                bool result = false;
                #region User Code
                #endregion
                return result;
            }

            public DetailsClass()
            {
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Articolo, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Articolo, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new global::LightSwitchApplication.Articolo.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The container class for properties on this entity.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Articolo, Articolo.DetailsClass>
            {
                public PropertySet()
                {
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, int>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string> CodiceArticolo
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.CodiceArticolo) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string> Descrizione
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.Descrizione) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string> ProgCentro
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.ProgCentro) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string> ProgTornio
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.ProgTornio) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioDocumento> DettagliDocumento
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.DettagliDocumento) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioCostoGenerico> DettagliCostiGenerici
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.DettagliCostiGenerici) as Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>;
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Articolo, DetailsClass, TrattamentoSuperficiale> TrattamentoSuperficiale
                {
                    get
                    {
                        return this.GetItem(LightSwitchApplication.Articolo.DetailsClass.PropertySetProperties.TrattamentoSuperficiale) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>;
                    }
                }
            }
            
            /// <summary>
            /// The PropertySetProperties class for this entity type.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, int>.Entry(
                    "Id", 
                    _Id_Stub, 
                    _Id_ComputeIsReadOnly, 
                    _Id_Validate, 
                    _Id_GetImplementationValue, 
                    _Id_SetImplementationValue, 
                    _Id_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the Id property value.
                /// </summary>
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, int>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._Id, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the Id EntitySetProperty.
                /// </summary>
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _Id_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the Id implementation value.
                /// </summary>
                private static int _Id_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    int result = default(int);
                    #region User Code
                    result = d.ImplementationEntity.Id;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the Id implementation value.
                /// </summary>
                private static void _Id_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, int v)
                {
                    #region User Code
                    d.ImplementationEntity.Id = v;
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the Id property changes.
                /// </summary>
                private static void _Id_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry CodiceArticolo = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry(
                    "CodiceArticolo", 
                    _CodiceArticolo_Stub, 
                    _CodiceArticolo_ComputeIsReadOnly, 
                    _CodiceArticolo_Validate, 
                    _CodiceArticolo_GetImplementationValue, 
                    _CodiceArticolo_SetImplementationValue, 
                    _CodiceArticolo_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the CodiceArticolo property value.
                /// </summary>
                private static void _CodiceArticolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._CodiceArticolo, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the CodiceArticolo EntitySetProperty.
                /// </summary>
                private static bool _CodiceArticolo_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _CodiceArticolo_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the CodiceArticolo implementation value.
                /// </summary>
                private static string _CodiceArticolo_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    string result = default(string);
                    #region User Code
                    result = d.ImplementationEntity.CodiceArticolo;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the CodiceArticolo implementation value.
                /// </summary>
                private static void _CodiceArticolo_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, string v)
                {
                    #region User Code
                    d.ImplementationEntity.CodiceArticolo = v;
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the CodiceArticolo property changes.
                /// </summary>
                private static void _CodiceArticolo_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry Descrizione = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry(
                    "Descrizione", 
                    _Descrizione_Stub, 
                    _Descrizione_ComputeIsReadOnly, 
                    _Descrizione_Validate, 
                    _Descrizione_GetImplementationValue, 
                    _Descrizione_SetImplementationValue, 
                    _Descrizione_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the Descrizione property value.
                /// </summary>
                private static void _Descrizione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._Descrizione, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the Descrizione EntitySetProperty.
                /// </summary>
                private static bool _Descrizione_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _Descrizione_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the Descrizione implementation value.
                /// </summary>
                private static string _Descrizione_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    string result = default(string);
                    #region User Code
                    result = d.ImplementationEntity.Descrizione;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the Descrizione implementation value.
                /// </summary>
                private static void _Descrizione_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, string v)
                {
                    #region User Code
                    d.ImplementationEntity.Descrizione = v;
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the Descrizione property changes.
                /// </summary>
                private static void _Descrizione_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry ProgCentro = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry(
                    "ProgCentro", 
                    _ProgCentro_Stub, 
                    _ProgCentro_ComputeIsReadOnly, 
                    _ProgCentro_Validate, 
                    _ProgCentro_GetImplementationValue, 
                    _ProgCentro_SetImplementationValue, 
                    _ProgCentro_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the ProgCentro property value.
                /// </summary>
                private static void _ProgCentro_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._ProgCentro, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the ProgCentro EntitySetProperty.
                /// </summary>
                private static bool _ProgCentro_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _ProgCentro_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the ProgCentro implementation value.
                /// </summary>
                private static string _ProgCentro_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    string result = default(string);
                    #region User Code
                    result = d.ImplementationEntity.ProgCentro;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the ProgCentro implementation value.
                /// </summary>
                private static void _ProgCentro_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, string v)
                {
                    #region User Code
                    d.ImplementationEntity.ProgCentro = v;
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the ProgCentro property changes.
                /// </summary>
                private static void _ProgCentro_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry ProgTornio = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Articolo, DetailsClass, string>.Entry(
                    "ProgTornio", 
                    _ProgTornio_Stub, 
                    _ProgTornio_ComputeIsReadOnly, 
                    _ProgTornio_Validate, 
                    _ProgTornio_GetImplementationValue, 
                    _ProgTornio_SetImplementationValue, 
                    _ProgTornio_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the ProgTornio property value.
                /// </summary>
                private static void _ProgTornio_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, string>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._ProgTornio, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the ProgTornio EntitySetProperty.
                /// </summary>
                private static bool _ProgTornio_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _ProgTornio_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the ProgTornio implementation value.
                /// </summary>
                private static string _ProgTornio_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    string result = default(string);
                    #region User Code
                    result = d.ImplementationEntity.ProgTornio;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the ProgTornio implementation value.
                /// </summary>
                private static void _ProgTornio_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, string v)
                {
                    #region User Code
                    d.ImplementationEntity.ProgTornio = v;
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the ProgTornio property changes.
                /// </summary>
                private static void _ProgTornio_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioDocumento>.Entry DettagliDocumento = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioDocumento>.Entry(
                    "DettagliDocumento", 
                    _DettagliDocumento_Stub, 
                    _DettagliDocumento_GetReferencedEntities, 
                    _DettagliDocumento_GetEntityCollection);
                
                /// <summary>
                /// Gets and sets the DettagliDocumento property value.
                /// </summary>
                private static void _DettagliDocumento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._DettagliDocumento, state);
                }
                
                /// <summary>
                /// Get the entities stored in the DettagliDocumento property value.
                /// </summary>
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioDocumento> _DettagliDocumento_GetReferencedEntities(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioDocumento> result = d.GetReferencedEntities<LightSwitchApplication.DettaglioDocumento, global::LightSwitchApplication.DettaglioDocumento.DetailsClass>(DettagliDocumento, ref d._DettagliDocumento);
                    #region User Code
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Get the implementation EntityCollection for the DettagliDocumento property value.
                /// </summary>
                private static System.Collections.IEnumerable _DettagliDocumento_GetEntityCollection(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.IEnumerable result = default(System.Collections.IEnumerable);
                    #region User Code
                    result = d.ImplementationEntity.DettagliDocumento;
                    #endregion
                    return result;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioMaterialeArticolo>.Entry DettaglioMaterialeArticolo = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioMaterialeArticolo>.Entry(
                    "DettaglioMaterialeArticolo", 
                    _DettaglioMaterialeArticolo_Stub, 
                    _DettaglioMaterialeArticolo_GetReferencedEntities, 
                    _DettaglioMaterialeArticolo_GetEntityCollection);
                
                /// <summary>
                /// Gets and sets the DettaglioMaterialeArticolo property value.
                /// </summary>
                private static void _DettaglioMaterialeArticolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._DettaglioMaterialeArticolo, state);
                }
                
                /// <summary>
                /// Get the entities stored in the DettaglioMaterialeArticolo property value.
                /// </summary>
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioMaterialeArticolo> _DettaglioMaterialeArticolo_GetReferencedEntities(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioMaterialeArticolo> result = d.GetReferencedEntities<LightSwitchApplication.DettaglioMaterialeArticolo, global::LightSwitchApplication.DettaglioMaterialeArticolo.DetailsClass>(DettaglioMaterialeArticolo, ref d._DettaglioMaterialeArticolo);
                    #region User Code
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Get the implementation EntityCollection for the DettaglioMaterialeArticolo property value.
                /// </summary>
                private static System.Collections.IEnumerable _DettaglioMaterialeArticolo_GetEntityCollection(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.IEnumerable result = default(System.Collections.IEnumerable);
                    #region User Code
                    result = d.ImplementationEntity.DettaglioMaterialeArticolo;
                    #endregion
                    return result;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioCostoGenerico>.Entry DettagliCostiGenerici = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<Articolo, DetailsClass, DettaglioCostoGenerico>.Entry(
                    "DettagliCostiGenerici", 
                    _DettagliCostiGenerici_Stub, 
                    _DettagliCostiGenerici_GetReferencedEntities, 
                    _DettagliCostiGenerici_GetEntityCollection);
                
                /// <summary>
                /// Gets and sets the DettagliCostiGenerici property value.
                /// </summary>
                private static void _DettagliCostiGenerici_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._DettagliCostiGenerici, state);
                }
                
                /// <summary>
                /// Get the entities stored in the DettagliCostiGenerici property value.
                /// </summary>
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioCostoGenerico> _DettagliCostiGenerici_GetReferencedEntities(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioCostoGenerico> result = d.GetReferencedEntities<LightSwitchApplication.DettaglioCostoGenerico, global::LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>(DettagliCostiGenerici, ref d._DettagliCostiGenerici);
                    #region User Code
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Get the implementation EntityCollection for the DettagliCostiGenerici property value.
                /// </summary>
                private static System.Collections.IEnumerable _DettagliCostiGenerici_GetEntityCollection(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    System.Collections.IEnumerable result = default(System.Collections.IEnumerable);
                    #region User Code
                    result = d.ImplementationEntity.DettagliCostiGenerici;
                    #endregion
                    return result;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Articolo, DetailsClass, TrattamentoSuperficiale>.Entry TrattamentoSuperficiale = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Articolo, DetailsClass, TrattamentoSuperficiale>.Entry(
                    "TrattamentoSuperficiale", 
                    _TrattamentoSuperficiale_Stub, 
                    _TrattamentoSuperficiale_ComputeIsReadOnly, 
                    _TrattamentoSuperficiale_Validate, 
                    _TrattamentoSuperficiale_GetCoreImplementationValue, 
                    _TrattamentoSuperficiale_GetImplementationValue, 
                    _TrattamentoSuperficiale_SetImplementationValue, 
                    _TrattamentoSuperficiale_Refresh, 
                    _TrattamentoSuperficiale_OnValueChanged);
                
                /// <summary>
                /// Gets and sets the TrattamentoSuperficiale property value.
                /// </summary>
                private static void _TrattamentoSuperficiale_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.Articolo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data> callback, LightSwitchApplication.Articolo.DetailsClass details, object state)
                {
                    #region User Code
                    #endregion
                    callback(details, ref details._TrattamentoSuperficiale, state);
                }
                
                /// <summary>
                /// Computes the IsReadOnly validation property for the TrattamentoSuperficiale EntitySetProperty.
                /// </summary>
                private static bool _TrattamentoSuperficiale_ComputeIsReadOnly(LightSwitchApplication.Articolo e)
                {
                    bool result = false;
                    #region User Code
                    #endregion
                    return result;
                }
                
                private static void _TrattamentoSuperficiale_Validate(LightSwitchApplication.Articolo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                    #region User Code
                    #endregion
                }
                
                /// <summary>
                /// Gets the TrattamentoSuperficiale core implementation value.
                /// </summary>
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _TrattamentoSuperficiale_GetCoreImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    Microsoft.LightSwitch.Internal.IEntityImplementation result = default(Microsoft.LightSwitch.Internal.IEntityImplementation);
                    #region User Code
                    result = d.ImplementationEntity.TrattamentoSuperficiale;
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Gets the TrattamentoSuperficiale implementation value.
                /// </summary>
                private static LightSwitchApplication.TrattamentoSuperficiale _TrattamentoSuperficiale_GetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    LightSwitchApplication.TrattamentoSuperficiale result = default(LightSwitchApplication.TrattamentoSuperficiale);
                    #region User Code
                    result = d.GetImplementationValue<LightSwitchApplication.TrattamentoSuperficiale, global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass>(TrattamentoSuperficiale, ref d._TrattamentoSuperficiale);
                    #endregion
                    return result;
                }
                
                /// <summary>
                /// Sets the TrattamentoSuperficiale implementation value.
                /// </summary>
                private static void _TrattamentoSuperficiale_SetImplementationValue(LightSwitchApplication.Articolo.DetailsClass d, LightSwitchApplication.TrattamentoSuperficiale v)
                {
                    #region User Code
                    d.SetImplementationValue<LightSwitchApplication.TrattamentoSuperficiale, global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass>(TrattamentoSuperficiale, ref d._TrattamentoSuperficiale, (i, ev) => i.TrattamentoSuperficiale = ev, v);
                    #endregion
                }
                
                /// <summary>
                /// Refreshes navigation properties for the TrattamentoSuperficiale property.
                /// </summary>
                private static void _TrattamentoSuperficiale_Refresh(LightSwitchApplication.Articolo.DetailsClass d)
                {
                    #region User Code
                    d.RefreshNavigationProperty<TrattamentoSuperficiale>(TrattamentoSuperficiale, ref d._TrattamentoSuperficiale);
                    #endregion
                }
                
                /// <summary>
                /// Invoked when the value of the TrattamentoSuperficiale property changes.
                /// </summary>
                private static void _TrattamentoSuperficiale_OnValueChanged(LightSwitchApplication.Articolo e)
                {
                    #region User Code
                    #endregion
                }
            }
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                
                string CodiceArticolo
                {
                    get;
                    set;
                }
                
                string Descrizione
                {
                    get;
                    set;
                }
                
                string ProgCentro
                {
                    get;
                    set;
                }
                
                string ProgTornio
                {
                    get;
                    set;
                }
                
                System.Collections.IEnumerable DettagliDocumento
                {
                    get;
                }
                
                System.Collections.IEnumerable DettaglioMaterialeArticolo
                {
                    get;
                }
                
                System.Collections.IEnumerable DettagliCostiGenerici
                {
                    get;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation TrattamentoSuperficiale
                {
                    get;
                    set;
                }
            }
        }
    }
}
