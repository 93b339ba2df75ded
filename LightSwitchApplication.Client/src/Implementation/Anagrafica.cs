/*
 * Defines a client-side entity with a key Id, a RagioneSociale text value and two child
 * collections, Documenti and MaterialiGrezzi. Each scalar setter ignores a value equal to the
 * current one. Otherwise it stores the value, calls ___OnPropertyChanged with the property name,
 * then raises PropertyChanged. Each collection getter first makes sure a lazily built
 * EntityRefCollection wrapper exists and calls EnsureValueInitialized on it, then returns the
 * backing DataServiceCollection. The wrapper selects children whose foreign-key value equals this
 * entity's Id.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("Anagrafiche")]
    public class Anagrafica : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.Anagrafica.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _RagioneSociale;

        /// <summary>
        /// Created with a null context and TrackingMode.None, so this collection does not track
        /// changes on its own; the wrapper in __Documenti manages it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<Documento> _Documenti = new global::System.Data.Services.Client.DataServiceCollection<Documento>(null, global::System.Data.Services.Client.TrackingMode.None);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo> _MaterialiGrezzi = new global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo>(null, global::System.Data.Services.Client.TrackingMode.None);

        /// <summary>
        /// Stays null until __Documenti is first read, then keeps the same wrapper for the entity's
        /// lifetime.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Documento> ___Documenti;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo> ___MaterialiGrezzi;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Anagrafica CreateAnagrafica(int ID, string ragioneSociale)
        {
            // Values go through the property setters, so notifications fire only for values that
            // differ from the defaults; CreateAnagrafica(0, null) raises none, because Id is
            // already 0 and RagioneSociale is already null.
            Anagrafica anagrafica = new Anagrafica();
            anagrafica.Id = ID;
            anagrafica.RagioneSociale = ragioneSociale;
            return anagrafica;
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
                // object.Equals on the boxed values makes re-assigning the current value a no-op,
                // so no notification of either kind is raised for it.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                this._Id = value;
                // The entity-level notification runs before the PropertyChanged event, so
                // listeners of the event see the entity already updated.
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string RagioneSociale
        {
            get
            {
                return this._RagioneSociale;
            }
            set
            {
                if (object.Equals(this.RagioneSociale, value))
                {
                    return;
                }
                this._RagioneSociale = value;
                this.OnRagioneSocialeChanged();
                this.OnPropertyChanged(nameof(RagioneSociale));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<Documento> Documenti
        {
            get
            {
                // Reading the property also creates the wrapper on first access, so
                // EnsureValueInitialized runs before the collection is handed out.
                this.__Documenti.EnsureValueInitialized();
                return this._Documenti;
            }
            set
            {
                // Unlike the scalar setters there is no equality check, so assigning the same
                // collection still raises PropertyChanged. The wrapper reads the field through a
                // lambda, so it sees the new collection.
                this._Documenti = value;
                this.OnPropertyChanged(nameof(Documenti));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                this.__MaterialiGrezzi.EnsureValueInitialized();
                return this._MaterialiGrezzi;
            }
            set
            {
                this._MaterialiGrezzi = value;
                this.OnPropertyChanged(nameof(MaterialiGrezzi));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // The event is raised only when something has subscribed.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnRagioneSocialeChanged()
        {
            this.___OnPropertyChanged(nameof(RagioneSociale));
        }

        /// <summary>
        /// Exposes the collection as a non-generic IEnumerable through the public getter, so the
        /// same initialization happens on this path.
        /// </summary>
        global::System.Collections.IEnumerable global::LightSwitchApplication.Anagrafica.DetailsClass.IImplementation.Documenti
        {
            get
            {
                return this.Documenti;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Documento> __Documenti
        {
            get
            {
                if (this.___Documenti == null)
                {
                    // The lambda reads _Documenti on each call, so a collection assigned later
                    // through the setter is seen. The predicate reads Id each time, so with Id 7 a
                    // Documento whose Documento_Anagrafica is 7 belongs here and one with 8 does
                    // not.
                    this.___Documenti = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<Documento>(this, nameof(Documenti), () => this._Documenti, e => object.Equals(e.Documento_Anagrafica, this.Id));
                }
                return this.___Documenti;
            }
        }

        global::System.Collections.IEnumerable global::LightSwitchApplication.Anagrafica.DetailsClass.IImplementation.MaterialiGrezzi
        {
            get
            {
                return this.MaterialiGrezzi;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo> __MaterialiGrezzi
        {
            get
            {
                if (this.___MaterialiGrezzi == null)
                {
                    // Built the same way as the Documenti wrapper, matching children on
                    // MaterialeGrezzo_Anagrafica against the current Id.
                    this.___MaterialiGrezzi = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<MaterialeGrezzo>(this, nameof(MaterialiGrezzi), () => this._MaterialiGrezzi, e => object.Equals(e.MaterialeGrezzo_Anagrafica, this.Id));
                }
                return this.___MaterialiGrezzi;
            }
        }
    }
}
