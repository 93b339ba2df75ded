using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication
{
    /// <summary>
    /// No Modeled Description Available
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DettaglioMaterialeArticolo : EntityObject<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass>
    {
        #region Construction

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public DettaglioMaterialeArticolo() : this(null)
        {
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public DettaglioMaterialeArticolo(EntitySet<DettaglioMaterialeArticolo> entitySet) : base(entitySet)
        {
            DettaglioMaterialeArticolo.DetailsClass.Initialize(this);
        }

        #endregion // Construction

        #region Framework Hooks

        #endregion // Framework Hooks

        #region Service Model

        #region Framework Objects

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private IApplication<DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return ((DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }

        #endregion // Framework Objects

        #region Properties

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            get
            {
                return DettaglioMaterialeArticolo.DetailsClass.GetValue<int>(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                DettaglioMaterialeArticolo.DetailsClass.SetValue(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.Id, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double LunghezzaPezzo
        {
            get
            {
                return DettaglioMaterialeArticolo.DetailsClass.GetValue<double>(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.LunghezzaPezzo);
            }
            set
            {
                DettaglioMaterialeArticolo.DetailsClass.SetValue(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.LunghezzaPezzo, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Articolo Articolo
        {
            get
            {
                return DettaglioMaterialeArticolo.DetailsClass.GetValue<Articolo>(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.Articolo);
            }
            set
            {
                DettaglioMaterialeArticolo.DetailsClass.SetValue(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.Articolo, value);
            }
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public MaterialeGrezzo MaterialeGrezzo
        {
            get
            {
                return DettaglioMaterialeArticolo.DetailsClass.GetValue<MaterialeGrezzo>(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.MaterialeGrezzo);
            }
            set
            {
                DettaglioMaterialeArticolo.DetailsClass.SetValue(this, DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.MaterialeGrezzo, value);
            }
        }

        #endregion // Properties

        #endregion // Service Model

        #region Details

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : EntityDetails<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, DettaglioMaterialeArticolo.DetailsClass.IImplementation, DettaglioMaterialeArticolo.DetailsClass.PropertySet, EntityCommandSet<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass>, EntityMethodSet<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass>>
        {
            #region Construction

            static DetailsClass()
            {
                __DettaglioMaterialeArticoloEntry = new Entry(__DettaglioMaterialeArticolo_CreateNew, __DettaglioMaterialeArticolo_Created, __DettaglioMaterialeArticolo_AllowSaveWithErrors);
                EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>.Entry idEntry = DettaglioMaterialeArticolo.DetailsClass.PropertySetProperties.Id;
            }

            #region Service Constructors

            private static DettaglioMaterialeArticolo __DettaglioMaterialeArticolo_CreateNew(EntitySet<DettaglioMaterialeArticolo> es)
            {
                return new DettaglioMaterialeArticolo(es);
            }

            private static void __DettaglioMaterialeArticolo_Created(DettaglioMaterialeArticolo e)
            {
            }

            private static bool __DettaglioMaterialeArticolo_AllowSaveWithErrors(DettaglioMaterialeArticolo e)
            {
                bool result = false;
                return result;
            }

            #endregion // Service Constructors

            #endregion // Construction

            #region Framework Hooks

            #region Property Initializers

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                #region Property Initializer PropertySetProperties.Id

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>.Entry Id =
                    new EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

                private static void _Id_Stub(DetailsCallback<DettaglioMaterialeArticolo.DetailsClass, EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>.Data> callback, DettaglioMaterialeArticolo.DetailsClass d, object sf)
                {
                    callback(d, ref d._Id, sf);
                }

                private static bool _Id_ComputeIsReadOnly(DettaglioMaterialeArticolo e)
                {
                    bool result = false;
                    return result;
                }

                private static void _Id_Validate(DettaglioMaterialeArticolo e, EntityValidationResultsBuilder r)
                {
                }

                private static int _Id_GetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }

                private static void _Id_SetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }

                private static void _Id_OnValueChanged(DettaglioMaterialeArticolo e)
                {
                }

                #endregion // Property Initializer PropertySetProperties.Id

                #region Property Initializer PropertySetProperties.LunghezzaPezzo

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double>.Entry LunghezzaPezzo =
                    new EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double>.Entry("LunghezzaPezzo", _LunghezzaPezzo_Stub, _LunghezzaPezzo_ComputeIsReadOnly, _LunghezzaPezzo_Validate, _LunghezzaPezzo_GetImplementationValue, _LunghezzaPezzo_SetImplementationValue, _LunghezzaPezzo_OnValueChanged);

                private static void _LunghezzaPezzo_Stub(DetailsCallback<DettaglioMaterialeArticolo.DetailsClass, EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double>.Data> callback, DettaglioMaterialeArticolo.DetailsClass d, object sf)
                {
                    callback(d, ref d._LunghezzaPezzo, sf);
                }

                private static bool _LunghezzaPezzo_ComputeIsReadOnly(DettaglioMaterialeArticolo e)
                {
                    bool result = false;
                    return result;
                }

                private static void _LunghezzaPezzo_Validate(DettaglioMaterialeArticolo e, EntityValidationResultsBuilder r)
                {
                }

                private static double _LunghezzaPezzo_GetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.ImplementationEntity.LunghezzaPezzo;
                }

                private static void _LunghezzaPezzo_SetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.LunghezzaPezzo = v;
                }

                private static void _LunghezzaPezzo_OnValueChanged(DettaglioMaterialeArticolo e)
                {
                }

                #endregion // Property Initializer PropertySetProperties.LunghezzaPezzo

                #region Property Initializer PropertySetProperties.Articolo

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo>.Entry Articolo =
                    new EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo>.Entry("Articolo", _Articolo_Stub, _Articolo_ComputeIsReadOnly, _Articolo_Validate, _Articolo_GetCoreImplementationValue, _Articolo_GetImplementationValue, _Articolo_SetImplementationValue, _Articolo_Refresh, _Articolo_OnValueChanged);

                private static void _Articolo_Stub(DetailsCallback<DettaglioMaterialeArticolo.DetailsClass, EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo>.Data> callback, DettaglioMaterialeArticolo.DetailsClass d, object sf)
                {
                    callback(d, ref d._Articolo, sf);
                }

                private static bool _Articolo_ComputeIsReadOnly(DettaglioMaterialeArticolo e)
                {
                    bool result = false;
                    return result;
                }

                private static void _Articolo_Validate(DettaglioMaterialeArticolo e, EntityValidationResultsBuilder r)
                {
                }

                private static IEntityImplementation _Articolo_GetCoreImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.ImplementationEntity.Articolo;
                }

                private static Articolo _Articolo_GetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.GetImplementationValue<Articolo, Articolo.DetailsClass>(PropertySetProperties.Articolo, ref d._Articolo);
                }

                private static void _Articolo_SetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d, Articolo v)
                {
                    d.SetImplementationValue<Articolo, Articolo.DetailsClass>(PropertySetProperties.Articolo, ref d._Articolo, (i, ev) => i.Articolo = ev, v);
                }

                private static void _Articolo_Refresh(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    d.RefreshNavigationProperty<Articolo>(PropertySetProperties.Articolo, ref d._Articolo);
                }

                private static void _Articolo_OnValueChanged(DettaglioMaterialeArticolo e)
                {
                }

                #endregion // Property Initializer PropertySetProperties.Articolo

                #region Property Initializer PropertySetProperties.MaterialeGrezzo

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo>.Entry MaterialeGrezzo =
                    new EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo>.Entry("MaterialeGrezzo", _MaterialeGrezzo_Stub, _MaterialeGrezzo_ComputeIsReadOnly, _MaterialeGrezzo_Validate, _MaterialeGrezzo_GetCoreImplementationValue, _MaterialeGrezzo_GetImplementationValue, _MaterialeGrezzo_SetImplementationValue, _MaterialeGrezzo_Refresh, _MaterialeGrezzo_OnValueChanged);

                private static void _MaterialeGrezzo_Stub(DetailsCallback<DettaglioMaterialeArticolo.DetailsClass, EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo>.Data> callback, DettaglioMaterialeArticolo.DetailsClass d, object sf)
                {
                    callback(d, ref d._MaterialeGrezzo, sf);
                }

                private static bool _MaterialeGrezzo_ComputeIsReadOnly(DettaglioMaterialeArticolo e)
                {
                    bool result = false;
                    return result;
                }

                private static void _MaterialeGrezzo_Validate(DettaglioMaterialeArticolo e, EntityValidationResultsBuilder r)
                {
                }

                private static IEntityImplementation _MaterialeGrezzo_GetCoreImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.ImplementationEntity.MaterialeGrezzo;
                }

                private static MaterialeGrezzo _MaterialeGrezzo_GetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    return d.GetImplementationValue<MaterialeGrezzo, MaterialeGrezzo.DetailsClass>(PropertySetProperties.MaterialeGrezzo, ref d._MaterialeGrezzo);
                }

                private static void _MaterialeGrezzo_SetImplementationValue(DettaglioMaterialeArticolo.DetailsClass d, MaterialeGrezzo v)
                {
                    d.SetImplementationValue<MaterialeGrezzo, MaterialeGrezzo.DetailsClass>(PropertySetProperties.MaterialeGrezzo, ref d._MaterialeGrezzo, (i, ev) => i.MaterialeGrezzo = ev, v);
                }

                private static void _MaterialeGrezzo_Refresh(DettaglioMaterialeArticolo.DetailsClass d)
                {
                    d.RefreshNavigationProperty<MaterialeGrezzo>(PropertySetProperties.MaterialeGrezzo, ref d._MaterialeGrezzo);
                }

                private static void _MaterialeGrezzo_OnValueChanged(DettaglioMaterialeArticolo e)
                {
                }

                #endregion // Property Initializer PropertySetProperties.MaterialeGrezzo
            }

            #endregion // Property Initializers

            #region Service Create

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Entry __DettaglioMaterialeArticoloEntry;

            #endregion // Service Create

            #region Service Updated

            #endregion // Service Updated

            #region Service Hooks

            #region Service Access

            #endregion // Service Access

            #region Service Refresh

            #endregion // Service Refresh

            #endregion // Service Hooks

            #region Methods

            #endregion // Methods

            #endregion // Framework Hooks

            #region Storage Properties

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>.Data _Id;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double>.Data _LunghezzaPezzo;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo>.Data _Articolo;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo>.Data _MaterialeGrezzo;

            #endregion // Storage Properties

            #region Properties

            #region Properties PropertySetProperties

            public DettaglioMaterialeArticolo.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            #endregion // Properties PropertySetProperties

            #region PropertySet

            /// <summary>
            /// No Modeled Description Available
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [DebuggerNonUserCode]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : EntityPropertySet<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass>
            {
                public PropertySet()
                {
                }

                /// <summary>
                /// Gets the Id data properties.
                /// </summary>
                public EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int> Id
                {
                    get
                    {
                        #region Id

                        return (this.GetItem(DetailsClass.PropertySetProperties.Id) as EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, int>);

                        #endregion //Id
                    }
                }

                /// <summary>
                /// Gets the LunghezzaPezzo data properties.
                /// </summary>
                public EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double> LunghezzaPezzo
                {
                    get
                    {
                        #region LunghezzaPezzo

                        return (this.GetItem(DetailsClass.PropertySetProperties.LunghezzaPezzo) as EntityStorageProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, double>);

                        #endregion //LunghezzaPezzo
                    }
                }

                /// <summary>
                /// Gets the Articolo data properties.
                /// </summary>
                public EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo> Articolo
                {
                    get
                    {
                        #region Articolo

                        return (this.GetItem(DetailsClass.PropertySetProperties.Articolo) as EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, Articolo>);

                        #endregion //Articolo
                    }
                }

                /// <summary>
                /// Gets the MaterialeGrezzo data properties.
                /// </summary>
                public EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo> MaterialeGrezzo
                {
                    get
                    {
                        #region MaterialeGrezzo

                        return (this.GetItem(DetailsClass.PropertySetProperties.MaterialeGrezzo) as EntityReferenceProperty<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass, MaterialeGrezzo>);

                        #endregion //MaterialeGrezzo
                    }
                }
            }

            #endregion // PropertySet

            #endregion // Properties

            #region Commands

            #region Commands

            public EntityCommandSet<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            #endregion

            #endregion // Commands

            #region Methods

            public EntityMethodSet<DettaglioMaterialeArticolo, DettaglioMaterialeArticolo.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            #endregion // Methods

            #region DetailsClass IImplementation

            /// <summary>
            /// No Modeled Description Available
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                #region Properties

                /// <summary>
                /// No Modeled Description Available
                /// </summary>
                int Id
                {
                    get;
                    set;
                }

                /// <summary>
                /// No Modeled Description Available
                /// </summary>
                double LunghezzaPezzo
                {
                    get;
                    set;
                }

                /// <summary>
                /// No Modeled Description Available
                /// </summary>
                Microsoft.LightSwitch.Internal.IEntityImplementation Articolo
                {
                    get;
                    set;
                }

                /// <summary>
                /// No Modeled Description Available
                /// </summary>
                Microsoft.LightSwitch.Internal.IEntityImplementation MaterialeGrezzo
                {
                    get;
                    set;
                }

                #endregion
            }

            #endregion // DetailsClass IImplementation
        }

        #endregion // Details
    }
}

namespace LightSwitchApplication
{
    [DebuggerNonUserCode]
    internal static class Application
    {
        public static IApplication<DataWorkspace> Current
        {
            get
            {
                return (IApplication<DataWorkspace>)ApplicationProvider.Current;
            }
        }
    }
}
