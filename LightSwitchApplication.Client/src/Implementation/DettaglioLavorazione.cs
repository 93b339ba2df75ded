/*
 * Holds one processing entry on the client: hours and minutes, plus foreign keys and navigation
 * links to a DettaglioDocumento and a Lavorazione. Scalar setters skip unchanged values, store the
 * new one, then raise the internal notification followed by the public PropertyChanged event. Each
 * navigation setter detaches from the old parent's collection, writes the new parent's Id into the
 * foreign key when a host is attached, assigns the field, and adds itself to the new parent's
 * internal collection. Each link object is built lazily on first use and reads the backing fields
 * through lambdas.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// Instances are keyed by Id within the DettagliLavorazione entity set, the same set name whose
    /// children DettaglioDocumento collects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("DettagliLavorazione")]
    public class DettaglioLavorazione : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.DettaglioLavorazione.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Ore;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Minuti;

        /// <summary>
        /// Foreign keys that hold the Id of the parent DettaglioDocumento and of the Lavorazione;
        /// DettaglioDocumento matches its children by the first of these.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioLavorazione_DettaglioDocumento;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioLavorazione_Lavorazione;

        /// <summary>
        /// Backing fields shared by the navigation setters and the getter and setter lambdas passed
        /// to each EntityRef.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private DettaglioDocumento _DettaglioDocumento;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Lavorazione _Lavorazione;

        /// <summary>
        /// Null until the private __DettaglioDocumento or __Lavorazione property first runs,
        /// because the lambdas passed to the link capture this.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<DettaglioDocumento> ___DettaglioDocumento;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Lavorazione> ___Lavorazione;

        /// <summary>
        /// Every value goes through a public setter, so each non-default value raises
        /// notifications; the navigation objects stay unset, and only their keys are filled.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static DettaglioLavorazione CreateDettaglioLavorazione(int ID, int ore, int minuti, int dettaglioLavorazione_DettaglioDocumento, int dettaglioLavorazione_Lavorazione)
        {
            DettaglioLavorazione dettaglioLavorazione = new DettaglioLavorazione();
            dettaglioLavorazione.Id = ID;
            dettaglioLavorazione.Ore = ore;
            dettaglioLavorazione.Minuti = minuti;
            dettaglioLavorazione.DettaglioLavorazione_DettaglioDocumento = dettaglioLavorazione_DettaglioDocumento;
            dettaglioLavorazione.DettaglioLavorazione_Lavorazione = dettaglioLavorazione_Lavorazione;
            return dettaglioLavorazione;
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
                // Boxed comparison: assigning the current value raises nothing.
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
        public int Ore
        {
            get
            {
                return this._Ore;
            }
            set
            {
                if (object.Equals(this.Ore, value))
                {
                    return;
                }
                // The new value is stored before both notifications, so handlers read the updated
                // hours.
                this._Ore = value;
                this.OnOreChanged();
                this.OnPropertyChanged(nameof(Ore));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int Minuti
        {
            get
            {
                return this._Minuti;
            }
            set
            {
                if (object.Equals(this.Minuti, value))
                {
                    return;
                }
                this._Minuti = value;
                this.OnMinutiChanged();
                this.OnPropertyChanged(nameof(Minuti));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioLavorazione_DettaglioDocumento
        {
            get
            {
                return this._DettaglioLavorazione_DettaglioDocumento;
            }
            set
            {
                if (object.Equals(this.DettaglioLavorazione_DettaglioDocumento, value))
                {
                    return;
                }
                this._DettaglioLavorazione_DettaglioDocumento = value;
                this.OnDettaglioLavorazione_DettaglioDocumentoChanged();
                this.OnPropertyChanged(nameof(DettaglioLavorazione_DettaglioDocumento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioLavorazione_Lavorazione
        {
            get
            {
                return this._DettaglioLavorazione_Lavorazione;
            }
            set
            {
                if (object.Equals(this.DettaglioLavorazione_Lavorazione, value))
                {
                    return;
                }
                this._DettaglioLavorazione_Lavorazione = value;
                this.OnDettaglioLavorazione_LavorazioneChanged();
                this.OnPropertyChanged(nameof(DettaglioLavorazione_Lavorazione));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public DettaglioDocumento DettaglioDocumento
        {
            get
            {
                // The link is initialized before _DettaglioDocumento is read; the result may still
                // be null.
                this.__DettaglioDocumento.EnsureValueInitialized();
                return this._DettaglioDocumento;
            }
            set
            {
                // Only a different instance counts as a change; another object with the same Id
                // does not short-circuit here.
                if (object.ReferenceEquals(this.DettaglioDocumento, value))
                {
                    return;
                }
                DettaglioDocumento previousValue = this.DettaglioDocumento;
                if (previousValue != null)
                {
                    // The field is cleared first, so while the old parent removes this entry from
                    // its public DettagliLavorazione, this entity already reports no parent.
                    this._DettaglioDocumento = null;
                    previousValue.DettagliLavorazione.Remove(this);
                }
                // Without a host, the foreign key is left as it was and only the object reference
                // changes.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        // For example, a parent with Id 5 sets the key to 5, which also makes this
                        // entry match that parent's EntityRefCollection predicate.
                        this.DettaglioLavorazione_DettaglioDocumento = value.Id;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0.
                        this.DettaglioLavorazione_DettaglioDocumento = default(int);
                    }
                }
                this._DettaglioDocumento = value;
                this.__DettaglioDocumento.OnValueSet();
                if (value != null)
                {
                    // Uses the internal __DettagliLavorazione collection on the parent, which is
                    // why that member is internal there.
                    value.__DettagliLavorazione.Add(this);
                }
                this.___OnPropertyChanged(nameof(DettaglioDocumento));
                this.OnPropertyChanged(nameof(DettaglioDocumento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Lavorazione Lavorazione
        {
            get
            {
                this.__Lavorazione.EnsureValueInitialized();
                return this._Lavorazione;
            }
            set
            {
                // Same steps as the DettaglioDocumento setter, applied to the Lavorazione link and
                // its key DettaglioLavorazione_Lavorazione.
                if (object.ReferenceEquals(this.Lavorazione, value))
                {
                    return;
                }
                Lavorazione previousValue = this.Lavorazione;
                if (previousValue != null)
                {
                    this._Lavorazione = null;
                    // The removal goes through Lavorazione's public DettaglioLavoraziones
                    // collection, and the addition below goes through its internal
                    // __DettaglioLavoraziones.
                    previousValue.DettaglioLavoraziones.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        // For example, a Lavorazione with Id 3 sets
                        // DettaglioLavorazione_Lavorazione to 3 when a host is attached.
                        this.DettaglioLavorazione_Lavorazione = value.Id;
                    }
                    else
                    {
                        this.DettaglioLavorazione_Lavorazione = default(int);
                    }
                }
                this._Lavorazione = value;
                this.__Lavorazione.OnValueSet();
                if (value != null)
                {
                    value.__DettaglioLavoraziones.Add(this);
                }
                this.___OnPropertyChanged(nameof(Lavorazione));
                this.OnPropertyChanged(nameof(Lavorazione));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // Does nothing when no handler is subscribed.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnOreChanged()
        {
            this.___OnPropertyChanged(nameof(Ore));
        }

        private void OnMinutiChanged()
        {
            this.___OnPropertyChanged(nameof(Minuti));
        }

        /// <summary>
        /// A key change also reports the DettaglioDocumento navigation as changed, because the link
        /// resolves through this key.
        /// </summary>
        private void OnDettaglioLavorazione_DettaglioDocumentoChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioLavorazione_DettaglioDocumento));
            this.___OnPropertyChanged(nameof(DettaglioDocumento));
        }

        private void OnDettaglioLavorazione_LavorazioneChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioLavorazione_Lavorazione));
            this.___OnPropertyChanged(nameof(Lavorazione));
        }

        /// <summary>
        /// Interface view of the parent link; assigning an object of another type throws
        /// InvalidCastException, and null clears the link.
        /// </summary>
        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioLavorazione.DetailsClass.IImplementation.DettaglioDocumento
        {
            get
            {
                return this.DettaglioDocumento;
            }
            set
            {
                this.DettaglioDocumento = ((DettaglioDocumento)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<DettaglioDocumento> __DettaglioDocumento
        {
            get
            {
                if (this.___DettaglioDocumento == null)
                {
                    // The link is keyed on DettaglioLavorazione_DettaglioDocumento, matches a
                    // parent whose Id equals that value, and reads and writes _DettaglioDocumento.
                    this.___DettaglioDocumento = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<DettaglioDocumento>(this, nameof(DettaglioDocumento), new string[] { nameof(DettaglioLavorazione_DettaglioDocumento) }, e => object.Equals(e.Id, this.DettaglioLavorazione_DettaglioDocumento), () => this._DettaglioDocumento, e => this._DettaglioDocumento = e);
                }
                return this.___DettaglioDocumento;
            }
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioLavorazione.DetailsClass.IImplementation.Lavorazione
        {
            get
            {
                return this.Lavorazione;
            }
            set
            {
                // The cast fails for any object that is not a Lavorazione; null passes through and
                // clears the link.
                this.Lavorazione = ((Lavorazione)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Lavorazione> __Lavorazione
        {
            get
            {
                if (this.___Lavorazione == null)
                {
                    // Same construction for Lavorazione: the predicate compares e.Id with
                    // DettaglioLavorazione_Lavorazione, and the lambdas use _Lavorazione.
                    this.___Lavorazione = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Lavorazione>(this, nameof(Lavorazione), new string[] { nameof(DettaglioLavorazione_Lavorazione) }, e => object.Equals(e.Id, this.DettaglioLavorazione_Lavorazione), () => this._Lavorazione, e => this._Lavorazione = e);
                }
                return this.___Lavorazione;
            }
        }
    }
}
