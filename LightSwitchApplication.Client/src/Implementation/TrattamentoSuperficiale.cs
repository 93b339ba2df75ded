/*
 * Defines the client-side entity for a surface treatment record, a factory that builds the
 * ApplicationData data service, and a lookup from entity definition types to their implementation
 * types. The entity keeps an integer key, a description and a collection of related Articolo
 * entities. Each scalar setter ignores an unchanged value; otherwise it stores the new value,
 * raises the LightSwitch-side notification, then raises the public PropertyChanged event. The
 * Articoli collection is reached through a lazily created EntityRefCollection that selects
 * articles whose foreign key equals this entity's Id. Both exported classes are shared MEF parts
 * that the LightSwitch runtime can discover through their exported interfaces.
 */
namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// DataServiceKey names Id as the key used by the data services client, and EntitySet binds
    /// instances to the TrattamentiSuperficiali set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("TrattamentiSuperficiali")]
    public class TrattamentoSuperficiale : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Descrizione;
        
        /// <summary>
        /// Starts as an empty collection with no context and TrackingMode.None, so additions to it
        /// are not tracked automatically by a data service context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<Articolo> _Articoli = new global::System.Data.Services.Client.DataServiceCollection<Articolo>(null, global::System.Data.Services.Client.TrackingMode.None);

        /// <summary>
        /// Stays null until the __Articoli property first creates it.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Articolo> ___Articoli;
    
        /// <summary>
        /// Both initializer assignments go through the property setters, so the equality checks
        /// apply. For example, ID 0 and a null description equal the defaults and are skipped, and
        /// a new object has no PropertyChanged subscribers yet.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static TrattamentoSuperficiale CreateTrattamentoSuperficiale(int ID, string descrizione)
        {
            return new TrattamentoSuperficiale {
                Id = ID,
                Descrizione = descrizione
            };
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The int is boxed and compared by value, so setting Id from 5 to 5 returns here
                // and raises no notification.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                this._Id = value;
                // The LightSwitch-side notification runs before the public PropertyChanged event.
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                // String equality compares contents, so "abc" to "abc" is skipped, but null to an
                // empty string counts as a change.
                if (object.Equals(this.Descrizione, value))
                {
                    return;
                }
                this._Descrizione = value;
                this.OnDescrizioneChanged();
                this.OnPropertyChanged(nameof(Descrizione));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<Articolo> Articoli
        {
            get
            {
                // Going through __Articoli creates the EntityRefCollection on first access, so it
                // is initialized before the raw backing collection is returned.
                this.__Articoli.EnsureValueInitialized();
                return this._Articoli;
            }
            set
            {
                // No equality check here, so assigning the same instance still raises
                // PropertyChanged. The EntityRefCollection reads the field through a lambda, so it
                // picks up the replacement.
                this._Articoli = value;
                this.OnPropertyChanged(nameof(Articoli));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // Without subscribers the event is null and the call is skipped.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Called by the Id setter after the field is updated, so the LightSwitch notification sees
        /// the new value.
        /// </summary>
        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnDescrizioneChanged()
        {
            this.___OnPropertyChanged(nameof(Descrizione));
        }
        /// <summary>
        /// Exposes the collection as a non-generic IEnumerable to the details class. It goes
        /// through the public getter, so the same lazy initialization runs.
        /// </summary>
        global::System.Collections.IEnumerable global::LightSwitchApplication.TrattamentoSuperficiale.DetailsClass.IImplementation.Articoli
        {
            get
            {
                return this.Articoli;
            }
        }

        /// <summary>
        /// The getter creates the wrapper once and reuses it on later calls. The first lambda
        /// returns the current backing field, not a captured instance. The second lambda is a
        /// membership test that compares each article's Articolo_TrattamentoSuperficiale with the
        /// Id as it is when the test runs. For example, with Id 3, an article whose value is 3
        /// matches and one whose value is null does not.
        /// </summary>
        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Articolo> __Articoli
        {
            get
            {
                if (this.___Articoli == null)
                {
                    this.___Articoli = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Articolo>(this, nameof(Articoli), () => this._Articoli, e => object.Equals(e.Articolo_TrattamentoSuperficiale, this.Id));
                }
                return this.___Articoli;
            }
        }
    }
    
    /// <summary>
    /// Factory for the LightSwitch data services
    /// </summary> 
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.ComponentModel.Composition.PartCreationPolicyAttribute(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// LightSwitch data services factory
        /// </summary>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            // Only an exact ApplicationData type is built here. Any other requested type falls
            // through to the base factory.
            if (typeof(global::LightSwitchApplication.ApplicationData) == dataServiceType)
            {
                return new global::LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        /// <summary>
        /// LightSwitch data service implementation factory
        /// </summary>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            // For ApplicationData, the implementation is an object context whose URI comes from a
            // relative service path resolved by CreateServiceUri. Other service types go to the
            // base implementation.
            if (typeof(TDataService) == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new global::LightSwitchApplication.Implementation.ApplicationDataObjectContext(Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceContext.CreateServiceUri("../ApplicationData.svc"));
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
    
    /// <summary>
    /// Type-Mapping for LightSwitch data context
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.ComponentModel.Composition.PartCreationPolicyAttribute(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        
        /// <summary>
        /// Retrieve Type from DefinitionType
        /// </summary>
        global::System.Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(global::System.Type definitionType)
        {
            // Each check compares types for exact equality, so a type derived from a definition
            // type is not matched. Each listed definition type maps to the class of the same name
            // in the Implementation namespace.
            if (typeof(LightSwitchApplication.Articolo) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Articolo);
            }
            if (typeof(LightSwitchApplication.Documento) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Documento);
            }
            if (typeof(LightSwitchApplication.DettaglioDocumento) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.DettaglioDocumento);
            }
            if (typeof(LightSwitchApplication.Anagrafica) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Anagrafica);
            }
            if (typeof(LightSwitchApplication.MaterialeGrezzo) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.MaterialeGrezzo);
            }
            if (typeof(LightSwitchApplication.Materiale) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Materiale);
            }
            if (typeof(LightSwitchApplication.Lavorazione) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.Lavorazione);
            }
            if (typeof(LightSwitchApplication.DettaglioLavorazione) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.DettaglioLavorazione);
            }
            if (typeof(LightSwitchApplication.DettaglioMaterialeArticolo) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.DettaglioMaterialeArticolo);
            }
            if (typeof(LightSwitchApplication.DettaglioCostoGenerico) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.DettaglioCostoGenerico);
            }
            if (typeof(LightSwitchApplication.StatoMateriale) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.StatoMateriale);
            }
            if (typeof(LightSwitchApplication.TrattamentoSuperficiale) == definitionType)
            {
                return typeof(LightSwitchApplication.Implementation.TrattamentoSuperficiale);
            }
            // Returns null when no definition type matches, meaning this provider has no mapping
            // for that type.
            return null;
        }
    }
}
