namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Core;
    using Microsoft.LightSwitch.Model;
    
    #region Entities
    
    /// <summary>
    /// No Summary Available
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DettaglioDocumento : Microsoft.LightSwitch.Framework.Base.EntityObject<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DettaglioDocumento"/> class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public DettaglioDocumento() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public DettaglioDocumento(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioDocumento> entitySet) : 
                base(entitySet)
        {
            Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.Initialize(this);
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
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<int>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<int>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public int Quantità
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<int>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Quantità);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<int>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Quantità, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public decimal PrezzoUnitario
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<decimal>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.PrezzoUnitario);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<decimal>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.PrezzoUnitario, value);
            }
        }
        
        /// <summary>
        /// The Totale Riga entity property.  Call Compute to set a new value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public decimal TotaleRiga
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<decimal>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.TotaleRiga);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public System.Nullable<short> StatoAvanzamento
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<System.Nullable<short>>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.StatoAvanzamento);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<System.Nullable<short>>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.StatoAvanzamento, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public string Note
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<string>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Note);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<string>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Note, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public bool MaterialeInContoLavoro
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<bool>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.MaterialeInContoLavoro);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<bool>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.MaterialeInContoLavoro, value);
            }
        }
        
        /// <summary>
        /// No Summary Available
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public System.Nullable<System.DateTime> DataConsegna
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<System.Nullable<System.DateTime>>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DataConsegna);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<System.Nullable<System.DateTime>>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DataConsegna, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.Articolo Articolo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<LightSwitchApplication.Articolo>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Articolo);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<LightSwitchApplication.Articolo>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Articolo, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public LightSwitchApplication.Documento Documento
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<LightSwitchApplication.Documento>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Documento);
            }
            set
            {
                Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.SetValue<LightSwitchApplication.Documento>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Documento, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetValue<LightSwitchApplication.DettaglioLavorazione>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DettagliLavorazione);
            }
        }
        
        /// <summary>
        /// Gets an IQueryable that returns the entities that are related to this entity through
        /// the 'DettagliLavorazione' relationship.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.DettaglioLavorazione> DettagliLavorazioneQuery
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.GetQuery<LightSwitchApplication.DettaglioLavorazione>(this, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DettagliLavorazione);
            }
        }
        
        /// <summary>
        /// Computation method for entity property TotaleRiga
        /// Any changes to this method's signature will not be preserved.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        private void TotaleRiga_Compute(ref decimal result)
        {
            result = (this.PrezzoUnitario * this.Quantità);
        }
        
        /// <summary>
        /// The Details class contains properties to access fields and business state of the
        /// associated DettaglioDocumento entity. Screens and Queries access the DetailsDetails of
        /// entities through the Details property on the entities.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioDocumento.DetailsClass.IImplementation, LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.Entry __DettaglioDocumentoEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.Entry(__DettaglioDocumento_CreateNew, __DettaglioDocumento_Created, __DettaglioDocumento_AllowSaveWithErrors);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Data _Id;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Data _Quantità;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Data _PrezzoUnitario;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Data _TotaleRiga;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>>.Data _StatoAvanzamento;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string>.Data _Note;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool>.Data _MaterialeInContoLavoro;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>>.Data _DataConsegna;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo>.Data _Articolo;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento>.Data _Documento;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data _DettagliLavorazione;

            static DetailsClass()
            {
                Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Entry idEntry = LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Id;
            }

            private static LightSwitchApplication.DettaglioDocumento __DettaglioDocumento_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioDocumento> es)
            {
                return new LightSwitchApplication.DettaglioDocumento(es);
            }
            
            private static void __DettaglioDocumento_Created(LightSwitchApplication.DettaglioDocumento e)
            {
            }
            
            private static bool __DettaglioDocumento_AllowSaveWithErrors(LightSwitchApplication.DettaglioDocumento e)
            {
                bool result = false;
                return result;
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// No Summary Available
            /// </summary>
            public new LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// The PropertySet provides access to all editable properties of the associated DettaglioDocumento entity.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>
            {
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int> Id
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Id)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int> Quantità
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Quantità)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal> PrezzoUnitario
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.PrezzoUnitario)));
                    }
                }
                
                /// <summary>
                /// The Totale Riga entity property.  Call Compute to set a new value.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal> TotaleRiga
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.TotaleRiga)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>> StatoAvanzamento
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.StatoAvanzamento)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string> Note
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Note)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool> MaterialeInContoLavoro
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.MaterialeInContoLavoro)));
                    }
                }
                
                /// <summary>
                /// No Summary Available
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>> DataConsegna
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DataConsegna)));
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo> Articolo
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Articolo)));
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento> Documento
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.Documento)));
                    }
                }
                
                public Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione>)(GetItem(LightSwitchApplication.DettaglioDocumento.DetailsClass.PropertySetProperties.DettagliLavorazione)));
                    }
                }
            }
            
            /// <summary>
            /// The PropertySetProperties type provides static entry slots for each property on the
            /// DettaglioDocumento entity. These are used to configure the DetailsDetail.Properties
            /// collection and getting a detail object.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal class PropertySetProperties
            {
                private static System.Action<DettaglioDocumento.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation> ArticoloSetOtherEntSetter = (i, ev) => 
                        {
                            i.Articolo = ev;
                        };
                
                private static System.Action<DettaglioDocumento.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation> DocumentoSetOtherEntSetter = (i, ev) => 
                        {
                            i.Documento = ev;
                        };
                
                /// <summary>
                /// Static description for Id property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Entry("Id", _Id_Stub, _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);

                /// <summary>
                /// Static description for Quantità property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Entry Quantità = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Entry("Quantità", _Quantità_Stub, _Quantità_ComputeIsReadOnly, _Quantità_Validate, _Quantità_GetImplementationValue, _Quantità_SetImplementationValue, _Quantità_OnValueChanged);

                /// <summary>
                /// Static description for PrezzoUnitario property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Entry PrezzoUnitario = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Entry("PrezzoUnitario", _PrezzoUnitario_Stub, _PrezzoUnitario_ComputeIsReadOnly, _PrezzoUnitario_Validate, _PrezzoUnitario_GetImplementationValue, _PrezzoUnitario_SetImplementationValue, _PrezzoUnitario_OnValueChanged);

                /// <summary>
                /// Static description for TotaleRiga property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Entry TotaleRiga = new Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Entry("TotaleRiga", _TotaleRiga_Stub, _TotaleRiga_Validate, _TotaleRiga_ComputeValue);

                /// <summary>
                /// Static description for StatoAvanzamento property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>>.Entry StatoAvanzamento = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>>.Entry("StatoAvanzamento", _StatoAvanzamento_Stub, _StatoAvanzamento_ComputeIsReadOnly, _StatoAvanzamento_Validate, _StatoAvanzamento_GetImplementationValue, _StatoAvanzamento_SetImplementationValue, _StatoAvanzamento_OnValueChanged);

                /// <summary>
                /// Static description for Note property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string>.Entry Note = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string>.Entry("Note", _Note_Stub, _Note_ComputeIsReadOnly, _Note_Validate, _Note_GetImplementationValue, _Note_SetImplementationValue, _Note_OnValueChanged);

                /// <summary>
                /// Static description for MaterialeInContoLavoro property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool>.Entry MaterialeInContoLavoro = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool>.Entry("MaterialeInContoLavoro", _MaterialeInContoLavoro_Stub, _MaterialeInContoLavoro_ComputeIsReadOnly, _MaterialeInContoLavoro_Validate, _MaterialeInContoLavoro_GetImplementationValue, _MaterialeInContoLavoro_SetImplementationValue, _MaterialeInContoLavoro_OnValueChanged);

                /// <summary>
                /// Static description for DataConsegna property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>>.Entry DataConsegna = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>>.Entry("DataConsegna", _DataConsegna_Stub, _DataConsegna_ComputeIsReadOnly, _DataConsegna_Validate, _DataConsegna_GetImplementationValue, _DataConsegna_SetImplementationValue, _DataConsegna_OnValueChanged);

                /// <summary>
                /// Static description for Articolo property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo>.Entry Articolo = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo>.Entry("Articolo", _Articolo_Stub, _Articolo_ComputeIsReadOnly, _Articolo_Validate, _Articolo_GetCoreImplementationValue, _Articolo_GetImplementationValue, _Articolo_SetImplementationValue, _Articolo_Refresh, _Articolo_OnValueChanged);

                /// <summary>
                /// Static description for Documento property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento>.Entry Documento = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento>.Entry("Documento", _Documento_Stub, _Documento_ComputeIsReadOnly, _Documento_Validate, _Documento_GetCoreImplementationValue, _Documento_GetImplementationValue, _Documento_SetImplementationValue, _Documento_Refresh, _Documento_OnValueChanged);

                /// <summary>
                /// Static description for DettagliLavorazione property on DettaglioDocumento.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry DettagliLavorazione = new Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry("DettagliLavorazione", _DettagliLavorazione_Stub, _DettagliLavorazione_GetReferencedEntities, _DettagliLavorazione_GetEntityCollection);

                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Id, stateful);
                }
                
                private static bool _Id_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Id_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static int _Id_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _Quantità_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, int>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Quantità, stateful);
                }
                
                private static bool _Quantità_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Quantità_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static int _Quantità_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.Quantità;
                }
                
                private static void _Quantità_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Quantità = v;
                }
                
                private static void _Quantità_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _PrezzoUnitario_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._PrezzoUnitario, stateful);
                }
                
                private static bool _PrezzoUnitario_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _PrezzoUnitario_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static decimal _PrezzoUnitario_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.PrezzoUnitario;
                }
                
                private static void _PrezzoUnitario_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, decimal v)
                {
                    d.ImplementationEntity.PrezzoUnitario = v;
                }
                
                private static void _PrezzoUnitario_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _TotaleRiga_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityComputedProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, decimal>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._TotaleRiga, stateful);
                }
                
                private static void _TotaleRiga_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static decimal _TotaleRiga_ComputeValue(LightSwitchApplication.DettaglioDocumento e)
                {
                    decimal value = ((decimal)(0));
                    e.TotaleRiga_Compute(ref value);
                    return value;
                }
                
                private static void _StatoAvanzamento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<short>>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._StatoAvanzamento, stateful);
                }
                
                private static bool _StatoAvanzamento_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _StatoAvanzamento_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static System.Nullable<short> _StatoAvanzamento_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.StatoAvanzamento;
                }
                
                private static void _StatoAvanzamento_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, System.Nullable<short> v)
                {
                    d.ImplementationEntity.StatoAvanzamento = v;
                }
                
                private static void _StatoAvanzamento_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _Note_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, string>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Note, stateful);
                }
                
                private static bool _Note_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Note_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static string _Note_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.Note;
                }
                
                private static void _Note_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Note = v;
                }
                
                private static void _Note_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _MaterialeInContoLavoro_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, bool>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._MaterialeInContoLavoro, stateful);
                }
                
                private static bool _MaterialeInContoLavoro_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _MaterialeInContoLavoro_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static bool _MaterialeInContoLavoro_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.MaterialeInContoLavoro;
                }
                
                private static void _MaterialeInContoLavoro_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, bool v)
                {
                    d.ImplementationEntity.MaterialeInContoLavoro = v;
                }
                
                private static void _MaterialeInContoLavoro_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _DataConsegna_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, System.Nullable<System.DateTime>>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._DataConsegna, stateful);
                }
                
                private static bool _DataConsegna_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _DataConsegna_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static System.Nullable<System.DateTime> _DataConsegna_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.DataConsegna;
                }
                
                private static void _DataConsegna_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, System.Nullable<System.DateTime> v)
                {
                    d.ImplementationEntity.DataConsegna = Microsoft.LightSwitch.Details.Framework.Base.BusinessDetails<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass>.TruncateDate(v);
                }
                
                private static void _DataConsegna_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _Articolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Articolo>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Articolo, stateful);
                }
                
                private static bool _Articolo_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Articolo_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Articolo_GetCoreImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.Articolo;
                }
                
                private static LightSwitchApplication.Articolo _Articolo_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass>(PropertySetProperties.Articolo, ref d._Articolo);
                }
                
                private static void _Articolo_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, LightSwitchApplication.Articolo v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Articolo, LightSwitchApplication.Articolo.DetailsClass>(PropertySetProperties.Articolo, ref d._Articolo, PropertySetProperties.ArticoloSetOtherEntSetter, v);
                }
                
                private static void _Articolo_Refresh(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Articolo>(PropertySetProperties.Articolo, ref d._Articolo);
                }
                
                private static void _Articolo_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _Documento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.Documento>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._Documento, stateful);
                }
                
                private static bool _Documento_ComputeIsReadOnly(LightSwitchApplication.DettaglioDocumento e)
                {
                    bool result = false;
                    return result;
                }
                
                private static void _Documento_Validate(LightSwitchApplication.DettaglioDocumento e, Microsoft.LightSwitch.EntityValidationResultsBuilder results)
                {
                }
                
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _Documento_GetCoreImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.Documento;
                }
                
                private static LightSwitchApplication.Documento _Documento_GetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>(PropertySetProperties.Documento, ref d._Documento);
                }
                
                private static void _Documento_SetImplementationValue(LightSwitchApplication.DettaglioDocumento.DetailsClass d, LightSwitchApplication.Documento v)
                {
                    d.SetImplementationValue<LightSwitchApplication.Documento, LightSwitchApplication.Documento.DetailsClass>(PropertySetProperties.Documento, ref d._Documento, PropertySetProperties.DocumentoSetOtherEntSetter, v);
                }
                
                private static void _Documento_Refresh(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.Documento>(PropertySetProperties.Documento, ref d._Documento);
                }
                
                private static void _Documento_OnValueChanged(LightSwitchApplication.DettaglioDocumento e)
                {
                }
                
                private static void _DettagliLavorazione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.DettaglioDocumento.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityCollectionProperty<LightSwitchApplication.DettaglioDocumento, LightSwitchApplication.DettaglioDocumento.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data> callback, LightSwitchApplication.DettaglioDocumento.DetailsClass details, object stateful)
                {
                    callback(details, ref details._DettagliLavorazione, stateful);
                }
                
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.DettaglioLavorazione> _DettagliLavorazione_GetReferencedEntities(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.GetReferencedEntities<LightSwitchApplication.DettaglioLavorazione, LightSwitchApplication.DettaglioLavorazione.DetailsClass>(PropertySetProperties.DettagliLavorazione, ref d._DettagliLavorazione);
                }
                
                private static System.Collections.IEnumerable _DettagliLavorazione_GetEntityCollection(LightSwitchApplication.DettaglioDocumento.DetailsClass d)
                {
                    return d.ImplementationEntity.DettagliLavorazione;
                }
            }
            
            /// <summary>
            /// The entity interface showing only properties (including model properties) for the DettaglioDocumento entity.
            /// </summary>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id
                {
                    get;
                    set;
                }
                
                int Quantità
                {
                    get;
                    set;
                }
                
                decimal PrezzoUnitario
                {
                    get;
                    set;
                }
                
                System.Nullable<short> StatoAvanzamento
                {
                    get;
                    set;
                }
                
                string Note
                {
                    get;
                    set;
                }
                
                bool MaterialeInContoLavoro
                {
                    get;
                    set;
                }
                
                System.Nullable<System.DateTime> DataConsegna
                {
                    get;
                    set;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Articolo
                {
                    get;
                    set;
                }
                
                Microsoft.LightSwitch.Internal.IEntityImplementation Documento
                {
                    get;
                    set;
                }
                
                System.Collections.IEnumerable DettagliLavorazione
                {
                    get;
                }
            }
        }
    }
    
    #endregion
}
