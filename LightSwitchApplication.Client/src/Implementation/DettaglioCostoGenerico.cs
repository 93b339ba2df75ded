/*
 * Holds one DettaglioCostoGenerico row on the client: an amount, two short fields, a required int
 * key pointing at its Articolo, and the navigation to that Articolo. Scalar setters skip equal
 * values, then notify the base class through ___OnPropertyChanged and afterwards raise the public
 * PropertyChanged event. The Articolo reference is resolved by an EntityRef, built on first use,
 * that matches the candidate whose Id equals DettaglioCostoGenerico_Articolo. Setting the
 * reference moves this entity between the parents' DettagliCostiGenerici collections.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// The attributes name Id as the data service key and DettagliCostiGenerici as the entity set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("DettagliCostiGenerici")]
    public class DettaglioCostoGenerico : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private decimal _Importo;

        /// <summary>
        /// Descrizione and TipologiaImporto are stored as short values and go through the same
        /// change check as the other scalars.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private short _Descrizione;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private short _TipologiaImporto;

        /// <summary>
        /// Non-nullable key of the parent Articolo, so there is no null state. An entity without a
        /// parent carries 0 here, and the EntityRef then matches only an Articolo whose Id is 0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioCostoGenerico_Articolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Articolo _Articolo;

        /// <summary>
        /// Helper behind __Articolo, which stays null until that property is first read.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> ___Articolo;

        /// <summary>
        /// Assigns each argument through its setter, so notifications fire as for any edit. It sets
        /// the key but not the Articolo reference, which the helper's predicate matches against
        /// that key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static DettaglioCostoGenerico CreateDettaglioCostoGenerico(int ID, decimal importo, short descrizione, short tipologiaImporto, int dettaglioCostoGenerico_Articolo)
        {
            DettaglioCostoGenerico dettaglioCostoGenerico = new DettaglioCostoGenerico();
            dettaglioCostoGenerico.Id = ID;
            dettaglioCostoGenerico.Importo = importo;
            dettaglioCostoGenerico.Descrizione = descrizione;
            dettaglioCostoGenerico.TipologiaImporto = tipologiaImporto;
            dettaglioCostoGenerico.DettaglioCostoGenerico_Articolo = dettaglioCostoGenerico_Articolo;
            return dettaglioCostoGenerico;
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
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                this._Id = value;
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public decimal Importo
        {
            get
            {
                return this._Importo;
            }
            set
            {
                // object.Equals on decimals compares value, not scale. Assigning 1.00 over 1.0 is
                // therefore no change, and the stored value keeps its old scale.
                if (object.Equals(this.Importo, value))
                {
                    return;
                }
                this._Importo = value;
                this.OnImportoChanged();
                this.OnPropertyChanged(nameof(Importo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public short Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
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
        public short TipologiaImporto
        {
            get
            {
                return this._TipologiaImporto;
            }
            set
            {
                if (object.Equals(this.TipologiaImporto, value))
                {
                    return;
                }
                this._TipologiaImporto = value;
                this.OnTipologiaImportoChanged();
                this.OnPropertyChanged(nameof(TipologiaImporto));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioCostoGenerico_Articolo
        {
            get
            {
                return this._DettaglioCostoGenerico_Articolo;
            }
            set
            {
                if (object.Equals(this.DettaglioCostoGenerico_Articolo, value))
                {
                    return;
                }
                this._DettaglioCostoGenerico_Articolo = value;
                this.OnDettaglioCostoGenerico_ArticoloChanged();
                this.OnPropertyChanged(nameof(DettaglioCostoGenerico_Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Articolo Articolo
        {
            get
            {
                this.__Articolo.EnsureValueInitialized();
                return this._Articolo;
            }
            set
            {
                // Compared by reference. The getter runs first, so the helper is initialized
                // before the check.
                if (object.ReferenceEquals(this.Articolo, value))
                {
                    return;
                }
                Articolo previousValue = this.Articolo;
                // The field is cleared before the entity leaves the old parent's
                // DettagliCostiGenerici collection, so this side no longer points at the old
                // parent during the removal.
                if (previousValue != null)
                {
                    this._Articolo = null;
                    previousValue.DettagliCostiGenerici.Remove(this);
                }
                // The key is synchronized only when a host exists. Otherwise
                // DettaglioCostoGenerico_Articolo keeps its previous value while the reference
                // changes.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.DettaglioCostoGenerico_Articolo = value.Id;
                    }
                    else
                    {
                        // Clearing the reference cannot null the int key, so it becomes 0, while a
                        // parent with Id 12 makes it 12. Either change also announces Articolo
                        // through OnDettaglioCostoGenerico_ArticoloChanged.
                        this.DettaglioCostoGenerico_Articolo = default(int);
                    }
                }
                // The new parent is stored before OnValueSet and before the entity joins that
                // parent's internal __DettagliCostiGenerici collection.
                this._Articolo = value;
                this.__Articolo.OnValueSet();
                if (value != null)
                {
                    value.__DettagliCostiGenerici.Add(this);
                }
                // Both notifications follow the completed link, base class first and public event
                // second.
                this.___OnPropertyChanged(nameof(Articolo));
                this.OnPropertyChanged(nameof(Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // The public event is raised only when a handler is attached.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnImportoChanged()
        {
            this.___OnPropertyChanged(nameof(Importo));
        }

        private void OnDescrizioneChanged()
        {
            this.___OnPropertyChanged(nameof(Descrizione));
        }

        private void OnTipologiaImportoChanged()
        {
            this.___OnPropertyChanged(nameof(TipologiaImporto));
        }

        private void OnDettaglioCostoGenerico_ArticoloChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioCostoGenerico_Articolo));
            // A key change announces both the key and the Articolo reference that depends on it.
            this.___OnPropertyChanged(nameof(Articolo));
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioCostoGenerico.DetailsClass.IImplementation.Articolo
        {
            get
            {
                return this.Articolo;
            }
            set
            {
                // The setter casts to Articolo, so null clears the parent and any other type
                // throws InvalidCastException.
                this.Articolo = ((Articolo)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> __Articolo
        {
            get
            {
                if (this.___Articolo == null)
                {
                    // Created once on first use. The predicate reads
                    // DettaglioCostoGenerico_Articolo at each evaluation, so a key of 4 matches
                    // the Articolo with Id 4, and the setter lambda lets the helper write
                    // _Articolo without going through the public setter.
                    this.___Articolo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo>(this, nameof(Articolo), new string[] { nameof(DettaglioCostoGenerico_Articolo) }, e => object.Equals(e.Id, this.DettaglioCostoGenerico_Articolo), () => this._Articolo, e => this._Articolo = e);
                }
                return this.___Articolo;
            }
        }
    }
}
