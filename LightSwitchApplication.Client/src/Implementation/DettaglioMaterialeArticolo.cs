/*
 * Holds one DettaglioMaterialeArticolo row on the client, linking an Articolo and a
 * MaterialeGrezzo through two required int keys and carrying a piece length. Scalar setters ignore
 * equal values and otherwise raise the base class notification before the public PropertyChanged
 * event, and each key setter also announces the reference it feeds. Each reference has its own
 * EntityRef, built on first use, that matches a candidate by Id against the current key. Each
 * reference setter removes this entity from the old parent's DettaglioMaterialeArticolo collection
 * and adds it to the new parent's internal one.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// The attributes name Id as the data service key and DettagliMaterialeArticolo as the entity
    /// set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("DettagliMaterialeArticolo")]
    public class DettaglioMaterialeArticolo : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.DettaglioMaterialeArticolo.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        /// <summary>
        /// Stored as a double. Under object.Equals NaN equals NaN, so assigning NaN twice raises
        /// notifications only once.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _LunghezzaPezzo;

        /// <summary>
        /// Both keys are non-nullable ints, so an entity without one of its parents holds 0 in that
        /// key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioMaterialeArticolo_Articolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioMateriale_MaterialeGrezzo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Articolo _Articolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private MaterialeGrezzo _MaterialeGrezzo;

        /// <summary>
        /// Helpers behind __Articolo and __MaterialeGrezzo, null until each property is first read.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> ___Articolo;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<MaterialeGrezzo> ___MaterialeGrezzo;

        /// <summary>
        /// Assigns every argument through its setter in order, setting both keys but neither
        /// reference. Each key assignment also announces the matching reference.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static DettaglioMaterialeArticolo CreateDettaglioMaterialeArticolo(int ID, double lunghezzaPezzo, int dettaglioMaterialeArticolo_Articolo, int dettaglioMateriale_MaterialeGrezzo)
        {
            DettaglioMaterialeArticolo dettaglioMaterialeArticolo = new DettaglioMaterialeArticolo();
            dettaglioMaterialeArticolo.Id = ID;
            dettaglioMaterialeArticolo.LunghezzaPezzo = lunghezzaPezzo;
            dettaglioMaterialeArticolo.DettaglioMaterialeArticolo_Articolo = dettaglioMaterialeArticolo_Articolo;
            dettaglioMaterialeArticolo.DettaglioMateriale_MaterialeGrezzo = dettaglioMateriale_MaterialeGrezzo;
            return dettaglioMaterialeArticolo;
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
        public double LunghezzaPezzo
        {
            get
            {
                return this._LunghezzaPezzo;
            }
            set
            {
                // The same equality check guards LunghezzaPezzo, so reassigning an equal length
                // raises nothing.
                if (object.Equals(this.LunghezzaPezzo, value))
                {
                    return;
                }
                this._LunghezzaPezzo = value;
                this.OnLunghezzaPezzoChanged();
                this.OnPropertyChanged(nameof(LunghezzaPezzo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioMaterialeArticolo_Articolo
        {
            get
            {
                return this._DettaglioMaterialeArticolo_Articolo;
            }
            set
            {
                if (object.Equals(this.DettaglioMaterialeArticolo_Articolo, value))
                {
                    return;
                }
                this._DettaglioMaterialeArticolo_Articolo = value;
                this.OnDettaglioMaterialeArticolo_ArticoloChanged();
                this.OnPropertyChanged(nameof(DettaglioMaterialeArticolo_Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioMateriale_MaterialeGrezzo
        {
            get
            {
                return this._DettaglioMateriale_MaterialeGrezzo;
            }
            set
            {
                if (object.Equals(this.DettaglioMateriale_MaterialeGrezzo, value))
                {
                    return;
                }
                this._DettaglioMateriale_MaterialeGrezzo = value;
                this.OnDettaglioMateriale_MaterialeGrezzoChanged();
                this.OnPropertyChanged(nameof(DettaglioMateriale_MaterialeGrezzo));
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
                // Identity check through the getter, which initializes the Articolo helper before
                // comparing.
                if (object.ReferenceEquals(this.Articolo, value))
                {
                    return;
                }
                Articolo previousValue = this.Articolo;
                // The field is cleared before the entity leaves the old Articolo's
                // DettaglioMaterialeArticolo collection, so this side is already detached during
                // the removal.
                if (previousValue != null)
                {
                    this._Articolo = null;
                    previousValue.DettaglioMaterialeArticolo.Remove(this);
                }
                // The key follows the reference only when a host exists. An Articolo with Id 9
                // makes it 9, and null makes it 0.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.DettaglioMaterialeArticolo_Articolo = value.Id;
                    }
                    else
                    {
                        this.DettaglioMaterialeArticolo_Articolo = default(int);
                    }
                }
                // The new Articolo is stored before OnValueSet and before the entity joins its
                // internal __DettaglioMaterialeArticolo collection.
                this._Articolo = value;
                this.__Articolo.OnValueSet();
                if (value != null)
                {
                    value.__DettaglioMaterialeArticolo.Add(this);
                }
                this.___OnPropertyChanged(nameof(Articolo));
                this.OnPropertyChanged(nameof(Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public MaterialeGrezzo MaterialeGrezzo
        {
            get
            {
                this.__MaterialeGrezzo.EnsureValueInitialized();
                return this._MaterialeGrezzo;
            }
            set
            {
                // Same steps as for Articolo, applied to MaterialeGrezzo: identity check, detach
                // from the old parent's DettaglioMaterialeArticolo collection, sync
                // DettaglioMateriale_MaterialeGrezzo if hosted, store, then attach to the new
                // parent.
                if (object.ReferenceEquals(this.MaterialeGrezzo, value))
                {
                    return;
                }
                MaterialeGrezzo previousValue = this.MaterialeGrezzo;
                if (previousValue != null)
                {
                    this._MaterialeGrezzo = null;
                    previousValue.DettaglioMaterialeArticolo.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.DettaglioMateriale_MaterialeGrezzo = value.Id;
                    }
                    else
                    {
                        // Clearing MaterialeGrezzo while hosted sets the key to 0, not null,
                        // because the key is an int.
                        this.DettaglioMateriale_MaterialeGrezzo = default(int);
                    }
                }
                this._MaterialeGrezzo = value;
                this.__MaterialeGrezzo.OnValueSet();
                if (value != null)
                {
                    value.__DettaglioMaterialeArticolo.Add(this);
                }
                // Notifications come only after the link is complete on both sides.
                this.___OnPropertyChanged(nameof(MaterialeGrezzo));
                this.OnPropertyChanged(nameof(MaterialeGrezzo));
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

        private void OnLunghezzaPezzoChanged()
        {
            this.___OnPropertyChanged(nameof(LunghezzaPezzo));
        }

        private void OnDettaglioMaterialeArticolo_ArticoloChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioMaterialeArticolo_Articolo));
            // A key change announces the key and also the Articolo reference resolved from it.
            this.___OnPropertyChanged(nameof(Articolo));
        }

        private void OnDettaglioMateriale_MaterialeGrezzoChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioMateriale_MaterialeGrezzo));
            // Likewise, the MaterialeGrezzo key announces the MaterialeGrezzo reference it feeds.
            this.___OnPropertyChanged(nameof(MaterialeGrezzo));
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioMaterialeArticolo.DetailsClass.IImplementation.Articolo
        {
            get
            {
                return this.Articolo;
            }
            set
            {
                // The setter casts, so null clears the link and any other type throws
                // InvalidCastException.
                this.Articolo = ((Articolo)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> __Articolo
        {
            get
            {
                if (this.___Articolo == null)
                {
                    // The first read builds the helper with the key name, a predicate comparing a
                    // candidate's Id with DettaglioMaterialeArticolo_Articolo at evaluation time,
                    // and getter and setter lambdas over _Articolo.
                    this.___Articolo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo>(this, nameof(Articolo), new string[] { nameof(DettaglioMaterialeArticolo_Articolo) }, e => object.Equals(e.Id, this.DettaglioMaterialeArticolo_Articolo), () => this._Articolo, e => this._Articolo = e);
                }
                return this.___Articolo;
            }
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioMaterialeArticolo.DetailsClass.IImplementation.MaterialeGrezzo
        {
            get
            {
                return this.MaterialeGrezzo;
            }
            set
            {
                // Same cast rule as Articolo, applied to MaterialeGrezzo.
                this.MaterialeGrezzo = ((MaterialeGrezzo)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<MaterialeGrezzo> __MaterialeGrezzo
        {
            get
            {
                if (this.___MaterialeGrezzo == null)
                {
                    // Works like the Articolo helper but is keyed on
                    // DettaglioMateriale_MaterialeGrezzo, so a key of 3 matches the
                    // MaterialeGrezzo whose Id is 3. Its setter lambda is the only write to
                    // _MaterialeGrezzo outside the public setter.
                    this.___MaterialeGrezzo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<MaterialeGrezzo>(this, nameof(MaterialeGrezzo), new string[] { nameof(DettaglioMateriale_MaterialeGrezzo) }, e => object.Equals(e.Id, this.DettaglioMateriale_MaterialeGrezzo), () => this._MaterialeGrezzo, e => this._MaterialeGrezzo = e);
                }
                return this.___MaterialeGrezzo;
            }
        }
    }
}
