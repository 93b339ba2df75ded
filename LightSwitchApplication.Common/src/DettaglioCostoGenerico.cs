namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DettaglioCostoGenerico : Microsoft.LightSwitch.Framework.Base.EntityObject<DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DettaglioCostoGenerico() :
                this(null)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DettaglioCostoGenerico(Microsoft.LightSwitch.Framework.EntitySet<DettaglioCostoGenerico> entitySet) :
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.Initialize(this);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                return ((LightSwitchApplication.DataWorkspace)(((Microsoft.LightSwitch.Framework.Base.ObjectWithDetails<Microsoft.LightSwitch.Framework.EntitySet<DettaglioCostoGenerico>, Microsoft.LightSwitch.Details.Framework.EntitySetDetails<LightSwitchApplication.DettaglioCostoGenerico>>)(((Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>)(this.Details)).EntitySet)).Details.DataService.Details.DataWorkspace));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.GetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.SetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public decimal Importo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.GetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Importo);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.SetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Importo, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short Descrizione
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.GetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Descrizione);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.SetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Descrizione, value);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public short TipologiaImporto
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.GetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.TipologiaImporto);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.SetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.TipologiaImporto, value);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LightSwitchApplication.Articolo Articolo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.GetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.SetValue(this, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo, value);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.IImplementation, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>>
        {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.Entry __DettaglioCostoGenericoEntry;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Data _Id;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>.Data _Importo;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data _Descrizione;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data _TipologiaImporto;

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>.Data _Articolo;

            static DetailsClass()
            {
                __DettaglioCostoGenericoEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>.Entry(__DettaglioCostoGenerico_CreateNew, __DettaglioCostoGenerico_Created, __DettaglioCostoGenerico_AllowSaveWithErrors);
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Entry idEntry = LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Id;
            }

            private static LightSwitchApplication.DettaglioCostoGenerico __DettaglioCostoGenerico_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioCostoGenerico> es)
            {
                return new LightSwitchApplication.DettaglioCostoGenerico(es);
            }

            private static void __DettaglioCostoGenerico_Created(LightSwitchApplication.DettaglioCostoGenerico e)
            {
            }

            private static bool __DettaglioCostoGenerico_AllowSaveWithErrors(LightSwitchApplication.DettaglioCostoGenerico e)
            {
                bool result = default(bool);

                return result;
            }

            public DetailsClass()
            {
            }

            public Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            public Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            public LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>
            {
                public PropertySet()
                {
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int> Id
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>)(this.GetItem(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Id));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal> Importo
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>)(this.GetItem(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Importo));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short> Descrizione
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>)(this.GetItem(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Descrizione));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short> TipologiaImporto
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>)(this.GetItem(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.TipologiaImporto));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo> Articolo
                {
                    get
                    {
                        return (Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>)(this.GetItem(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo));
                    }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal class PropertySetProperties
            {

                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Entry("Id", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Data>(_Id_Stub), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico, bool>(_Id_ComputeIsReadOnly), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Id_Validate), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>(_Id_GetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>(_Id_SetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico>(_Id_OnValueChanged));
                
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, int>.Data> callback, DettaglioCostoGenerico.DetailsClass details, object stubArg)
                {
                    callback(details, ref details._Id, stubArg);
                }
                
                private static bool _Id_ComputeIsReadOnly(DettaglioCostoGenerico e)
                {
                    bool result = default(bool);

                    return result;
                }
                
                private static void _Id_Validate(DettaglioCostoGenerico e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static int _Id_GetImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(DettaglioCostoGenerico.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(DettaglioCostoGenerico e)
                {
                }

                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>.Entry Importo = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>.Entry("Importo", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>.Data>(_Importo_Stub), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico, bool>(_Importo_ComputeIsReadOnly), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Importo_Validate), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>(_Importo_GetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>(_Importo_SetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico>(_Importo_OnValueChanged));
                
                private static void _Importo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, decimal>.Data> callback, DettaglioCostoGenerico.DetailsClass details, object stubArg)
                {
                    callback(details, ref details._Importo, stubArg);
                }
                
                private static bool _Importo_ComputeIsReadOnly(DettaglioCostoGenerico e)
                {
                    bool result = default(bool);

                    return result;
                }
                
                private static void _Importo_Validate(DettaglioCostoGenerico e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static decimal _Importo_GetImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.ImplementationEntity.Importo;
                }
                
                private static void _Importo_SetImplementationValue(DettaglioCostoGenerico.DetailsClass d, decimal v)
                {
                    d.ImplementationEntity.Importo = v;
                }
                
                private static void _Importo_OnValueChanged(DettaglioCostoGenerico e)
                {
                }

                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Entry Descrizione = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Entry("Descrizione", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data>(_Descrizione_Stub), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico, bool>(_Descrizione_ComputeIsReadOnly), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Descrizione_Validate), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>(_Descrizione_GetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>(_Descrizione_SetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico>(_Descrizione_OnValueChanged));
                
                private static void _Descrizione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data> callback, DettaglioCostoGenerico.DetailsClass details, object stubArg)
                {
                    callback(details, ref details._Descrizione, stubArg);
                }
                
                private static bool _Descrizione_ComputeIsReadOnly(DettaglioCostoGenerico e)
                {
                    bool result = default(bool);

                    return result;
                }
                
                private static void _Descrizione_Validate(DettaglioCostoGenerico e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static short _Descrizione_GetImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.ImplementationEntity.Descrizione;
                }
                
                private static void _Descrizione_SetImplementationValue(DettaglioCostoGenerico.DetailsClass d, short v)
                {
                    d.ImplementationEntity.Descrizione = v;
                }
                
                private static void _Descrizione_OnValueChanged(DettaglioCostoGenerico e)
                {
                }

                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Entry TipologiaImporto = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Entry("TipologiaImporto", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data>(_TipologiaImporto_Stub), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico, bool>(_TipologiaImporto_ComputeIsReadOnly), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_TipologiaImporto_Validate), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>(_TipologiaImporto_GetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>(_TipologiaImporto_SetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico>(_TipologiaImporto_OnValueChanged));
                
                private static void _TipologiaImporto_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, short>.Data> callback, DettaglioCostoGenerico.DetailsClass details, object stubArg)
                {
                    callback(details, ref details._TipologiaImporto, stubArg);
                }
                
                private static bool _TipologiaImporto_ComputeIsReadOnly(DettaglioCostoGenerico e)
                {
                    bool result = default(bool);

                    return result;
                }
                
                private static void _TipologiaImporto_Validate(DettaglioCostoGenerico e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static short _TipologiaImporto_GetImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.ImplementationEntity.TipologiaImporto;
                }
                
                private static void _TipologiaImporto_SetImplementationValue(DettaglioCostoGenerico.DetailsClass d, short v)
                {
                    d.ImplementationEntity.TipologiaImporto = v;
                }
                
                private static void _TipologiaImporto_OnValueChanged(DettaglioCostoGenerico e)
                {
                }

                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>.Entry Articolo = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>.Entry("Articolo", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>.Data>(_Articolo_Stub), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico, bool>(_Articolo_ComputeIsReadOnly), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico, Microsoft.LightSwitch.EntityValidationResultsBuilder>(_Articolo_Validate), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Internal.IEntityImplementation>(_Articolo_GetCoreImplementationValue), 
                        new System.Func<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>(_Articolo_GetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>(_Articolo_SetImplementationValue), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico.DetailsClass>(_Articolo_Refresh), 
                        new System.Action<LightSwitchApplication.DettaglioCostoGenerico>(_Articolo_OnValueChanged));
                
                private static void _Articolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DettaglioCostoGenerico.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioCostoGenerico, LightSwitchApplication.DettaglioCostoGenerico.DetailsClass, LightSwitchApplication.Articolo>.Data> callback, DettaglioCostoGenerico.DetailsClass details, object stubArg)
                {
                    callback(details, ref details._Articolo, stubArg);
                }
                
                private static bool _Articolo_ComputeIsReadOnly(DettaglioCostoGenerico e)
                {
                    bool result = default(bool);

                    return result;
                }
                
                private static void _Articolo_Validate(DettaglioCostoGenerico e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Articolo_GetCoreImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.ImplementationEntity.Articolo;
                }
                
                private static LightSwitchApplication.Articolo _Articolo_GetImplementationValue(DettaglioCostoGenerico.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass>(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo, ref d._Articolo);
                }
                
                private static void _Articolo_SetImplementationValue(DettaglioCostoGenerico.DetailsClass d, LightSwitchApplication.Articolo v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass>(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo, ref d._Articolo, (i, ev) => i.Articolo = ev, v);
                }
                
                private static void _Articolo_Refresh(DettaglioCostoGenerico.DetailsClass d)
                {
                    d.RefreshNavigationProperty(LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.PropertySetProperties.Articolo, ref d._Articolo);
                }
                
                private static void _Articolo_OnValueChanged(DettaglioCostoGenerico e)
                {
                }
            }

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }

                decimal Importo { get; set; }

                short Descrizione { get; set; }

                short TipologiaImporto { get; set; }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Articolo { get; set; }
            }
        }
    }
}
