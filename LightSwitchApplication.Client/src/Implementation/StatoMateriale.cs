/*
 * Client-side entity for StatoMateriale that stores an Id, a Descrizione and a related collection
 * of MaterialeGrezzo. The scalar setters ignore unchanged values. On a real change they store the
 * value, tell the framework through ___OnPropertyChanged, and then raise PropertyChanged. The
 * related collection is set up lazily by an EntityRefCollection, which reads the backing field
 * through a delegate and matches items whose StatoMateriale_MaterialeGrezzo equals the current Id.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("StatiMateriale")]
    public class StatoMateriale : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.StatoMateriale.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Descrizione;

        /// <summary>
        /// Starts as an empty collection with no initial items and TrackingMode.None. The getter
        /// hands out this instance, or whatever instance the setter stored later.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo> _MaterialiGrezzi = new global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo>(null, global::System.Data.Services.Client.TrackingMode.None);

        /// <summary>
        /// Stays null until __MaterialiGrezzi first runs; after that the same instance is reused.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo> ___MaterialiGrezzi;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static StatoMateriale CreateStatoMateriale(int ID, string descrizione)
        {
            StatoMateriale statoMateriale = new StatoMateriale();
            statoMateriale.Id = ID;
            statoMateriale.Descrizione = descrizione;
            return statoMateriale;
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
                // Both ints are boxed and compared by value, so assigning 5 over 5 returns here
                // without storing or notifying.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                this._Id = value;
                // The framework hook runs before PropertyChanged listeners, so the framework has
                // already seen the new value when bound listeners react.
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
                // The comparison handles null, so null over null returns early, while null to an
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
        public global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                // Reading the collection first makes sure the reference collection exists and is
                // initialized, then returns the backing field.
                this.__MaterialiGrezzi.EnsureValueInitialized();
                return this._MaterialiGrezzi;
            }
            set
            {
                // There is no equality check and no framework hook here. The stored instance is
                // what later reads return, because the reference collection's delegate reads this
                // field each time.
                this._MaterialiGrezzi = value;
                this.OnPropertyChanged(nameof(MaterialiGrezzi));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // The handler is read twice, so subscriptions should change on the same thread that
            // runs the setters.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnDescrizioneChanged()
        {
            this.___OnPropertyChanged(nameof(Descrizione));
        }

        global::System.Collections.IEnumerable global::LightSwitchApplication.StatoMateriale.DetailsClass.IImplementation.MaterialiGrezzi
        {
            get
            {
                // This goes through the typed getter, so reading through the interface also
                // triggers initialization.
                return this.MaterialiGrezzi;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo> __MaterialiGrezzi
        {
            get
            {
                if (this.___MaterialiGrezzi == null)
                {
                    // The filter reads Id when it runs, not when it is built, so changing Id later
                    // changes which MaterialeGrezzo items match.
                    this.___MaterialiGrezzi = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo>(this, nameof(MaterialiGrezzi), () => this._MaterialiGrezzi, e => object.Equals(e.StatoMateriale_MaterialeGrezzo, this.Id));
                }
                return this.___MaterialiGrezzi;
            }
        }
    }
}
