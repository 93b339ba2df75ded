namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    
    #region Entities
    
    /// <summary>
    /// No Summary Available
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed partial class MaterialeGrezzo : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialeGrezzo"/> class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public MaterialeGrezzo() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public MaterialeGrezzo(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.MaterialeGrezzo> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return ((LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Id
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<int>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<int>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double DiametroEsterno
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroEsterno);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroEsterno, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double DiametroInterno
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroInterno);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroInterno, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double LatoMaggiore
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMaggiore);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMaggiore, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double LatoMinore
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMinore);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMinore, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double LatoEsagono
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoEsagono);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoEsagono, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double QuantitàMagazzino
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitàMagazzino);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitàMagazzino, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double PrezzoPesoUnitario
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.PrezzoPesoUnitario);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.PrezzoPesoUnitario, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double ChiaveEsagono
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.ChiaveEsagono);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.ChiaveEsagono, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public double QuantitaRiordino
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitaRiordino);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<double>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitaRiordino, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public short Sezione
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<short>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Sezione);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<short>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Sezione, value);
            }
        }
        
        /// <summary>
        /// The Descrizione entity property.  Call Compute to set a new value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string Descrizione
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<string>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Descrizione);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.Materiale Materiale
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<LightSwitchApplication.Materiale>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Materiale);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<LightSwitchApplication.Materiale>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Materiale, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.Anagrafica Anagrafica
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<LightSwitchApplication.Anagrafica>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Anagrafica);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<LightSwitchApplication.Anagrafica>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Anagrafica, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<LightSwitchApplication.DettaglioMaterialeArticolo>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo);
            }
        }
        
        /// <summary>
        /// Gets an IQueryable that returns the entities that are related to this entity through
        /// the 'DettaglioMaterialeArticolo' relationship.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.DettaglioMaterialeArticolo> DettaglioMaterialeArticoloQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetQuery<LightSwitchApplication.DettaglioMaterialeArticolo>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.StatoMateriale StatoMateriale
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.GetValue<LightSwitchApplication.StatoMateriale>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.StatoMateriale);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.SetValue<LightSwitchApplication.StatoMateriale>(this, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.StatoMateriale, value);
            }
        }
        
        /// <summary>
        /// Computation method for entity property Descrizione
        /// Any changes to this method's signature will not be preserved.
        /// </summary>
        partial void Descrizione_Compute(ref string result);
        
        /// <summary>
        /// The Details class contains properties to access fields and business state of the
        /// associated MaterialeGrezzo entity. Screens and Queries access the DetailsDetails of
        /// entities through the Details property on the entities.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation, LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.Entry __MaterialeGrezzoEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>.Entry(__MaterialeGrezzo_CreateNew, __MaterialeGrezzo_Created, __MaterialeGrezzo_AllowSaveWithErrors);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>.Data _Id;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _DiametroEsterno;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _DiametroInterno;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _LatoMaggiore;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _LatoMinore;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _LatoEsagono;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _QuantitàMagazzino;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _PrezzoPesoUnitario;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _ChiaveEsagono;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data _QuantitaRiordino;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short>.Data _Sezione;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string>.Data _Descrizione;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale>.Data _Materiale;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica>.Data _Anagrafica;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data _DettaglioMaterialeArticolo;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale>.Data _StatoMateriale;

            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>.Entry idEntry = LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Id;
            }

            private static LightSwitchApplication.MaterialeGrezzo __MaterialeGrezzo_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.MaterialeGrezzo> es)
            {
                return new LightSwitchApplication.MaterialeGrezzo(es);
            }
            
            private static void __MaterialeGrezzo_Created(LightSwitchApplication.MaterialeGrezzo e)
            {
            }
            
            private static bool __MaterialeGrezzo_AllowSaveWithErrors(LightSwitchApplication.MaterialeGrezzo e)
            {
                bool result = false;
                return result;
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The PropertySet provides access to all editable properties of the associated MaterialeGrezzo entity.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass>
            {
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int> Id
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Id)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> DiametroEsterno
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroEsterno)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> DiametroInterno
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DiametroInterno)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> LatoMaggiore
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMaggiore)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> LatoMinore
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoMinore)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> LatoEsagono
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.LatoEsagono)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> QuantitàMagazzino
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitàMagazzino)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> PrezzoPesoUnitario
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.PrezzoPesoUnitario)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> ChiaveEsagono
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.ChiaveEsagono)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double> QuantitaRiordino
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.QuantitaRiordino)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short> Sezione
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Sezione)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string> Descrizione
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Descrizione)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale> Materiale
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Materiale)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica> Anagrafica
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.Anagrafica)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale> StatoMateriale
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale>)(GetItem(LightSwitchApplication.MaterialeGrezzo.DetailsClass.PropertySetProperties.StatoMateriale)));
                    }
                }
            }
            
            /// <summary>
            /// The PropertySetProperties type provides static entry slots for each property on the
            /// MaterialeGrezzo entity. These are used to configure the DetailsDetail.Properties
            /// collection and getting a detail object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                private static System.Action<MaterialeGrezzo.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation> MaterialeSetOtherEntSetter = (i, ev) => 
                        {
                            i.Materiale = ev;
                        };
                
                private static System.Action<MaterialeGrezzo.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation> AnagraficaSetOtherEntSetter = (i, ev) => 
                        {
                            i.Anagrafica = ev;
                        };
                
                private static System.Action<MaterialeGrezzo.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation> StatoMaterialeSetOtherEntSetter = (i, ev) => 
                        {
                            i.StatoMateriale = ev;
                        };
                
                /// <summary>
                /// Static description for Id property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                /// <summary>
                /// Static description for DiametroEsterno property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry DiametroEsterno = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("DiametroEsterno", _DiametroEsterno_Stub, _DiametroEsterno_ComputeIsReadOnly, _DiametroEsterno_Validate, _DiametroEsterno_GetImplementationValue, _DiametroEsterno_SetImplementationValue, _DiametroEsterno_OnValueChanged);
                
                /// <summary>
                /// Static description for DiametroInterno property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry DiametroInterno = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("DiametroInterno", _DiametroInterno_Stub, _DiametroInterno_ComputeIsReadOnly, _DiametroInterno_Validate, _DiametroInterno_GetImplementationValue, _DiametroInterno_SetImplementationValue, _DiametroInterno_OnValueChanged);
                
                /// <summary>
                /// Static description for LatoMaggiore property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry LatoMaggiore = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("LatoMaggiore", _LatoMaggiore_Stub, _LatoMaggiore_ComputeIsReadOnly, _LatoMaggiore_Validate, _LatoMaggiore_GetImplementationValue, _LatoMaggiore_SetImplementationValue, _LatoMaggiore_OnValueChanged);
                
                /// <summary>
                /// Static description for LatoMinore property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry LatoMinore = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("LatoMinore", _LatoMinore_Stub, _LatoMinore_ComputeIsReadOnly, _LatoMinore_Validate, _LatoMinore_GetImplementationValue, _LatoMinore_SetImplementationValue, _LatoMinore_OnValueChanged);
                
                /// <summary>
                /// Static description for LatoEsagono property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry LatoEsagono = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("LatoEsagono", _LatoEsagono_Stub, _LatoEsagono_ComputeIsReadOnly, _LatoEsagono_Validate, _LatoEsagono_GetImplementationValue, _LatoEsagono_SetImplementationValue, _LatoEsagono_OnValueChanged);
                
                /// <summary>
                /// Static description for QuantitàMagazzino property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry QuantitàMagazzino = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("QuantitàMagazzino", _QuantitàMagazzino_Stub, _QuantitàMagazzino_ComputeIsReadOnly, _QuantitàMagazzino_Validate, _QuantitàMagazzino_GetImplementationValue, _QuantitàMagazzino_SetImplementationValue, _QuantitàMagazzino_OnValueChanged);
                
                /// <summary>
                /// Static description for PrezzoPesoUnitario property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry PrezzoPesoUnitario = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("PrezzoPesoUnitario", _PrezzoPesoUnitario_Stub, _PrezzoPesoUnitario_ComputeIsReadOnly, _PrezzoPesoUnitario_Validate, _PrezzoPesoUnitario_GetImplementationValue, _PrezzoPesoUnitario_SetImplementationValue, _PrezzoPesoUnitario_OnValueChanged);
                
                /// <summary>
                /// Static description for ChiaveEsagono property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry ChiaveEsagono = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("ChiaveEsagono", _ChiaveEsagono_Stub, _ChiaveEsagono_ComputeIsReadOnly, _ChiaveEsagono_Validate, _ChiaveEsagono_GetImplementationValue, _ChiaveEsagono_SetImplementationValue, _ChiaveEsagono_OnValueChanged);
                
                /// <summary>
                /// Static description for QuantitaRiordino property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry QuantitaRiordino = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Entry("QuantitaRiordino", _QuantitaRiordino_Stub, _QuantitaRiordino_ComputeIsReadOnly, _QuantitaRiordino_Validate, _QuantitaRiordino_GetImplementationValue, _QuantitaRiordino_SetImplementationValue, _QuantitaRiordino_OnValueChanged);
                
                /// <summary>
                /// Static description for Sezione property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short>.Entry Sezione = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short>.Entry("Sezione", _Sezione_Stub, _Sezione_ComputeIsReadOnly, _Sezione_Validate, _Sezione_GetImplementationValue, _Sezione_SetImplementationValue, _Sezione_OnValueChanged);
                
                /// <summary>
                /// Static description for Descrizione property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string>.Entry Descrizione = new Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string>.Entry("Descrizione", _Descrizione_Stub, _Descrizione_Validate, _Descrizione_ComputeValue);
                
                /// <summary>
                /// Static description for Materiale property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale>.Entry Materiale = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale>.Entry("Materiale", _Materiale_Stub, _Materiale_ComputeIsReadOnly, _Materiale_Validate, _Materiale_GetCoreImplementationValue, _Materiale_GetImplementationValue, _Materiale_SetImplementationValue, _Materiale_Refresh, _Materiale_OnValueChanged);
                
                /// <summary>
                /// Static description for Anagrafica property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica>.Entry Anagrafica = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica>.Entry("Anagrafica", _Anagrafica_Stub, _Anagrafica_ComputeIsReadOnly, _Anagrafica_Validate, _Anagrafica_GetCoreImplementationValue, _Anagrafica_GetImplementationValue, _Anagrafica_SetImplementationValue, _Anagrafica_Refresh, _Anagrafica_OnValueChanged);
                
                /// <summary>
                /// Static description for DettaglioMaterialeArticolo property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry DettaglioMaterialeArticolo = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry("DettaglioMaterialeArticolo", _DettaglioMaterialeArticolo_Stub, _DettaglioMaterialeArticolo_GetReferencedEntities, _DettaglioMaterialeArticolo_GetEntityCollection);
                
                /// <summary>
                /// Static description for StatoMateriale property on MaterialeGrezzo.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry StatoMateriale = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry("StatoMateriale", _StatoMateriale_Stub, _StatoMateriale_ComputeIsReadOnly, _StatoMateriale_Validate, _StatoMateriale_GetCoreImplementationValue, _StatoMateriale_GetImplementationValue, _StatoMateriale_SetImplementationValue, _StatoMateriale_Refresh, _StatoMateriale_OnValueChanged);

                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, int>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Id, stateful);
                }
                
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Id_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static int _Id_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _DiametroEsterno_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._DiametroEsterno, stateful);
                }
                
                private static bool _DiametroEsterno_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _DiametroEsterno_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _DiametroEsterno_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.DiametroEsterno;
                }
                
                private static void _DiametroEsterno_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.DiametroEsterno = v;
                }
                
                private static void _DiametroEsterno_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _DiametroInterno_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._DiametroInterno, stateful);
                }
                
                private static bool _DiametroInterno_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _DiametroInterno_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _DiametroInterno_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.DiametroInterno;
                }
                
                private static void _DiametroInterno_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.DiametroInterno = v;
                }
                
                private static void _DiametroInterno_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _LatoMaggiore_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._LatoMaggiore, stateful);
                }
                
                private static bool _LatoMaggiore_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _LatoMaggiore_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _LatoMaggiore_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.LatoMaggiore;
                }
                
                private static void _LatoMaggiore_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.LatoMaggiore = v;
                }
                
                private static void _LatoMaggiore_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _LatoMinore_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._LatoMinore, stateful);
                }
                
                private static bool _LatoMinore_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _LatoMinore_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _LatoMinore_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.LatoMinore;
                }
                
                private static void _LatoMinore_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.LatoMinore = v;
                }
                
                private static void _LatoMinore_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _LatoEsagono_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._LatoEsagono, stateful);
                }
                
                private static bool _LatoEsagono_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _LatoEsagono_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _LatoEsagono_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.LatoEsagono;
                }
                
                private static void _LatoEsagono_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.LatoEsagono = v;
                }
                
                private static void _LatoEsagono_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _QuantitàMagazzino_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._QuantitàMagazzino, stateful);
                }
                
                private static bool _QuantitàMagazzino_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _QuantitàMagazzino_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _QuantitàMagazzino_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.QuantitàMagazzino;
                }
                
                private static void _QuantitàMagazzino_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.QuantitàMagazzino = v;
                }
                
                private static void _QuantitàMagazzino_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _PrezzoPesoUnitario_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._PrezzoPesoUnitario, stateful);
                }
                
                private static bool _PrezzoPesoUnitario_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _PrezzoPesoUnitario_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _PrezzoPesoUnitario_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.PrezzoPesoUnitario;
                }
                
                private static void _PrezzoPesoUnitario_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.PrezzoPesoUnitario = v;
                }
                
                private static void _PrezzoPesoUnitario_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _ChiaveEsagono_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._ChiaveEsagono, stateful);
                }
                
                private static bool _ChiaveEsagono_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _ChiaveEsagono_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _ChiaveEsagono_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.ChiaveEsagono;
                }
                
                private static void _ChiaveEsagono_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.ChiaveEsagono = v;
                }
                
                private static void _ChiaveEsagono_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _QuantitaRiordino_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, double>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._QuantitaRiordino, stateful);
                }
                
                private static bool _QuantitaRiordino_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _QuantitaRiordino_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static double _QuantitaRiordino_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.QuantitaRiordino;
                }
                
                private static void _QuantitaRiordino_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, double v)
                {
                    d.ImplementationEntity.QuantitaRiordino = v;
                }
                
                private static void _QuantitaRiordino_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _Sezione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, short>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Sezione, stateful);
                }
                
                private static bool _Sezione_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Sezione_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static short _Sezione_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.Sezione;
                }
                
                private static void _Sezione_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, short v)
                {
                    d.ImplementationEntity.Sezione = v;
                }
                
                private static void _Sezione_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _Descrizione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, string>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Descrizione, stateful);
                }
                
                private static void _Descrizione_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static string _Descrizione_ComputeValue(LightSwitchApplication.MaterialeGrezzo e)
                {
                    string value = default(string);
                    e.Descrizione_Compute(ref value);
                    return value;
                }

                private static void _Materiale_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Materiale>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Materiale, stateful);
                }
                
                private static bool _Materiale_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Materiale_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Materiale_GetCoreImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.Materiale;
                }
                
                private static LightSwitchApplication.Materiale _Materiale_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Materiale, LightSwitchApplication.Materiale.DetailsClass>(PropertySetProperties.Materiale, ref d._Materiale);
                }
                
                private static void _Materiale_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, LightSwitchApplication.Materiale v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Materiale, LightSwitchApplication.Materiale.DetailsClass>(PropertySetProperties.Materiale, ref d._Materiale, PropertySetProperties.MaterialeSetOtherEntSetter, v);
                }
                
                private static void _Materiale_Refresh(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Materiale>(PropertySetProperties.Materiale, ref d._Materiale);
                }
                
                private static void _Materiale_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _Anagrafica_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.Anagrafica>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Anagrafica, stateful);
                }
                
                private static bool _Anagrafica_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Anagrafica_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Anagrafica_GetCoreImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.Anagrafica;
                }
                
                private static LightSwitchApplication.Anagrafica _Anagrafica_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Anagrafica, LightSwitchApplication.Anagrafica.DetailsClass>(PropertySetProperties.Anagrafica, ref d._Anagrafica);
                }
                
                private static void _Anagrafica_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, LightSwitchApplication.Anagrafica v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Anagrafica, LightSwitchApplication.Anagrafica.DetailsClass>(PropertySetProperties.Anagrafica, ref d._Anagrafica, PropertySetProperties.AnagraficaSetOtherEntSetter, v);
                }
                
                private static void _Anagrafica_Refresh(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Anagrafica>(PropertySetProperties.Anagrafica, ref d._Anagrafica);
                }
                
                private static void _Anagrafica_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }

                private static void _DettaglioMaterialeArticolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._DettaglioMaterialeArticolo, stateful);
                }
                
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioMaterialeArticolo> _DettaglioMaterialeArticolo_GetReferencedEntities(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.GetReferencedEntities<LightSwitchApplication.DettaglioMaterialeArticolo, LightSwitchApplication.DettaglioMaterialeArticolo.DetailsClass>(PropertySetProperties.DettaglioMaterialeArticolo, ref d._DettaglioMaterialeArticolo);
                }
                
                private static System.Collections.IEnumerable _DettaglioMaterialeArticolo_GetEntityCollection(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.DettaglioMaterialeArticolo;
                }

                private static void _StatoMateriale_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.MaterialeGrezzo.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.MaterialeGrezzo, LightSwitchApplication.MaterialeGrezzo.DetailsClass, LightSwitchApplication.StatoMateriale>.Data> callback, LightSwitchApplication.MaterialeGrezzo.DetailsClass details, object stateful)
                {
                    callback(details, ref details._StatoMateriale, stateful);
                }
                
                private static bool _StatoMateriale_ComputeIsReadOnly(LightSwitchApplication.MaterialeGrezzo e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _StatoMateriale_Validate(LightSwitchApplication.MaterialeGrezzo e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _StatoMateriale_GetCoreImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.ImplementationEntity.StatoMateriale;
                }
                
                private static LightSwitchApplication.StatoMateriale _StatoMateriale_GetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.StatoMateriale, LightSwitchApplication.StatoMateriale.DetailsClass>(PropertySetProperties.StatoMateriale, ref d._StatoMateriale);
                }
                
                private static void _StatoMateriale_SetImplementationValue(LightSwitchApplication.MaterialeGrezzo.DetailsClass d, LightSwitchApplication.StatoMateriale v)
                {
                    d.SetImplementationValue<LightSwitchApplication.StatoMateriale, LightSwitchApplication.StatoMateriale.DetailsClass>(PropertySetProperties.StatoMateriale, ref d._StatoMateriale, PropertySetProperties.StatoMaterialeSetOtherEntSetter, v);
                }
                
                private static void _StatoMateriale_Refresh(LightSwitchApplication.MaterialeGrezzo.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.StatoMateriale>(PropertySetProperties.StatoMateriale, ref d._StatoMateriale);
                }
                
                private static void _StatoMateriale_OnValueChanged(LightSwitchApplication.MaterialeGrezzo e)
                {
                }
            }
            
            /// <summary>
            /// The entity interface showing only properties (including model properties) for the MaterialeGrezzo entity.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                
                double DiametroEsterno
                {
                    get;
                    set;
                }
                
                double DiametroInterno
                {
                    get;
                    set;
                }
                
                double LatoMaggiore
                {
                    get;
                    set;
                }
                
                double LatoMinore
                {
                    get;
                    set;
                }
                
                double LatoEsagono
                {
                    get;
                    set;
                }
                
                double QuantitàMagazzino
                {
                    get;
                    set;
                }
                
                double PrezzoPesoUnitario
                {
                    get;
                    set;
                }
                
                double ChiaveEsagono
                {
                    get;
                    set;
                }
                
                double QuantitaRiordino
                {
                    get;
                    set;
                }
                
                short Sezione
                {
                    get;
                    set;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Materiale
                {
                    get;
                    set;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Anagrafica
                {
                    get;
                    set;
                }
                
                System.Collections.IEnumerable DettaglioMaterialeArticolo
                {
                    get;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation StatoMateriale
                {
                    get;
                    set;
                }
            }
        }
    }
    
    #endregion
}
