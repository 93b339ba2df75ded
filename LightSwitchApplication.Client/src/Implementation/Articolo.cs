/*
 * Holds the client-side state of one Articolo row: five scalar columns, a nullable key pointing at
 * a TrattamentoSuperficiale, three child collections and the matching parent reference. Every
 * scalar setter ignores a value equal to the current one. Otherwise it raises the base class
 * notification through ___OnPropertyChanged and then the public PropertyChanged event. The parent
 * reference and the child collections sit behind EntityRef and EntityRefCollection helpers that
 * are built on first use and get lambdas over this object's fields and keys. The explicit
 * IImplementation members hand the same properties to callers as untyped IEnumerable or
 * IEntityImplementation values.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// The data service attributes name Id as the entity key and Articoli as the entity set this
    /// type belongs to. DebuggerNonUserCode makes the debugger step over every member of the class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("Articoli")]
    public class Articolo : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.Articolo.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CodiceArticolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Descrizione;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _ProgCentro;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _ProgTornio;

        /// <summary>
        /// Nullable key of the linked TrattamentoSuperficiale, where null means no link. In that
        /// case the EntityRef predicate matches no candidate, because object.Equals of a boxed Id
        /// with null is false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _Articolo_TrattamentoSuperficiale;

        /// <summary>
        /// Each child collection exists from construction as an empty DataServiceCollection with no
        /// context and TrackingMode.None. The field is replaced only by the public setter, since
        /// its EntityRefCollection helper gets a getter lambda but no setter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento> _DettagliDocumento = new global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento>(null, global::System.Data.Services.Client.TrackingMode.None);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioMaterialeArticolo> _DettaglioMaterialeArticolo = new global::System.Data.Services.Client.DataServiceCollection<DettaglioMaterialeArticolo>(null, global::System.Data.Services.Client.TrackingMode.None);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioCostoGenerico> _DettagliCostiGenerici = new global::System.Data.Services.Client.DataServiceCollection<DettaglioCostoGenerico>(null, global::System.Data.Services.Client.TrackingMode.None);

        /// <summary>
        /// Backing field for the parent reference, written only by the public setter and by the
        /// EntityRef helper's setter lambda.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private TrattamentoSuperficiale _TrattamentoSuperficiale;

        /// <summary>
        /// Helper fields behind the internal double-underscore properties. Each stays null until
        /// that property is first read, then keeps the one helper it was given.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento> ___DettagliDocumento;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioMaterialeArticolo> ___DettaglioMaterialeArticolo;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioCostoGenerico> ___DettagliCostiGenerici;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<TrattamentoSuperficiale> ___TrattamentoSuperficiale;

        /// <summary>
        /// Builds an entity by assigning through the public setters, Id first, so each value goes
        /// through the same equality check and notifications as a normal edit. The nullable key is
        /// not set and stays null, so no TrattamentoSuperficiale is linked.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Articolo CreateArticolo(int ID, string codiceArticolo, string descrizione, string progCentro, string progTornio)
        {
            Articolo articolo = new Articolo();
            articolo.Id = ID;
            articolo.CodiceArticolo = codiceArticolo;
            articolo.Descrizione = descrizione;
            articolo.ProgCentro = progCentro;
            articolo.ProgTornio = progTornio;
            return articolo;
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
                // object.Equals compares the boxed values, so assigning the current Id raises
                // nothing. A new Id also changes which children the collection predicates match,
                // since those lambdas read this.Id whenever they run.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                this._Id = value;
                // The base class notification is raised before the public PropertyChanged event,
                // and every scalar setter in this class keeps that order.
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CodiceArticolo
        {
            get
            {
                return this._CodiceArticolo;
            }
            set
            {
                // For strings the check is ordinal and case sensitive, so changing "ab" to "AB"
                // raises notifications while assigning an identical string does not. Null and an
                // empty string count as different values.
                if (object.Equals(this.CodiceArticolo, value))
                {
                    return;
                }
                this._CodiceArticolo = value;
                this.OnCodiceArticoloChanged();
                this.OnPropertyChanged(nameof(CodiceArticolo));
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
        public string ProgCentro
        {
            get
            {
                return this._ProgCentro;
            }
            set
            {
                if (object.Equals(this.ProgCentro, value))
                {
                    return;
                }
                this._ProgCentro = value;
                this.OnProgCentroChanged();
                this.OnPropertyChanged(nameof(ProgCentro));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string ProgTornio
        {
            get
            {
                return this._ProgTornio;
            }
            set
            {
                if (object.Equals(this.ProgTornio, value))
                {
                    return;
                }
                this._ProgTornio = value;
                this.OnProgTornioChanged();
                this.OnPropertyChanged(nameof(ProgTornio));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> Articolo_TrattamentoSuperficiale
        {
            get
            {
                return this._Articolo_TrattamentoSuperficiale;
            }
            set
            {
                // Null to null is a no-op, while null to 3 or 3 to 4 changes the key.
                // OnArticolo_TrattamentoSuperficialeChanged then announces both the key and the
                // TrattamentoSuperficiale reference.
                if (object.Equals(this.Articolo_TrattamentoSuperficiale, value))
                {
                    return;
                }
                this._Articolo_TrattamentoSuperficiale = value;
                this.OnArticolo_TrattamentoSuperficialeChanged();
                this.OnPropertyChanged(nameof(Articolo_TrattamentoSuperficiale));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento> DettagliDocumento
        {
            get
            {
                // Calls EnsureValueInitialized on the helper before returning the field. The
                // helper was built with a getter over this same field, so it works on the instance
                // returned here.
                this.__DettagliDocumento.EnsureValueInitialized();
                return this._DettagliDocumento;
            }
            set
            {
                // Replacing the whole collection skips the equality check and the base class
                // notification that the scalar setters use. It raises only the public event, even
                // when the same instance is assigned again.
                this._DettagliDocumento = value;
                this.OnPropertyChanged(nameof(DettagliDocumento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
        {
            get
            {
                this.__DettaglioMaterialeArticolo.EnsureValueInitialized();
                return this._DettaglioMaterialeArticolo;
            }
            set
            {
                this._DettaglioMaterialeArticolo = value;
                this.OnPropertyChanged(nameof(DettaglioMaterialeArticolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioCostoGenerico> DettagliCostiGenerici
        {
            get
            {
                this.__DettagliCostiGenerici.EnsureValueInitialized();
                return this._DettagliCostiGenerici;
            }
            set
            {
                this._DettagliCostiGenerici = value;
                this.OnPropertyChanged(nameof(DettagliCostiGenerici));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public TrattamentoSuperficiale TrattamentoSuperficiale
        {
            get
            {
                this.__TrattamentoSuperficiale.EnsureValueInitialized();
                return this._TrattamentoSuperficiale;
            }
            set
            {
                // Reference identity, not value equality, decides whether anything changes. The
                // read goes through the getter, so the helper is initialized before the
                // comparison.
                if (object.ReferenceEquals(this.TrattamentoSuperficiale, value))
                {
                    return;
                }
                // The old parent is captured and the field cleared before this entity is removed
                // from the old parent's Articoli collection, so this side no longer points at the
                // old parent while that collection changes.
                TrattamentoSuperficiale previousValue = this.TrattamentoSuperficiale;
                if (previousValue != null)
                {
                    this._TrattamentoSuperficiale = null;
                    previousValue.Articoli.Remove(this);
                }
                // The key column follows the reference only when the entity has a host. Without
                // one, just the navigation field changes and Articolo_TrattamentoSuperficiale
                // keeps its old value.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        // For a parent with Id 7 the key becomes 7, and the key setter itself
                        // raises notifications for both the key and this reference.
                        this.Articolo_TrattamentoSuperficiale = value.Id;
                    }
                    else
                    {
                        // Clearing the reference sets the nullable key to null.
                        this.Articolo_TrattamentoSuperficiale = default(Nullable<int>);
                    }
                }
                // The new parent is stored before OnValueSet and before this entity joins the
                // parent's internal __Articoli collection, so both already see the new field
                // value.
                this._TrattamentoSuperficiale = value;
                this.__TrattamentoSuperficiale.OnValueSet();
                if (value != null)
                {
                    value.__Articoli.Add(this);
                }
                // Notifications come only after the link is complete on both sides, base class
                // first and public event second.
                this.___OnPropertyChanged(nameof(TrattamentoSuperficiale));
                this.OnPropertyChanged(nameof(TrattamentoSuperficiale));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // The public event is raised only when at least one handler is attached.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnCodiceArticoloChanged()
        {
            this.___OnPropertyChanged(nameof(CodiceArticolo));
        }

        private void OnDescrizioneChanged()
        {
            this.___OnPropertyChanged(nameof(Descrizione));
        }

        private void OnProgCentroChanged()
        {
            this.___OnPropertyChanged(nameof(ProgCentro));
        }

        private void OnProgTornioChanged()
        {
            this.___OnPropertyChanged(nameof(ProgTornio));
        }

        private void OnArticolo_TrattamentoSuperficialeChanged()
        {
            this.___OnPropertyChanged(nameof(Articolo_TrattamentoSuperficiale));
            // A key change also announces TrattamentoSuperficiale, because the EntityRef predicate
            // resolves that reference from this key.
            this.___OnPropertyChanged(nameof(TrattamentoSuperficiale));
        }

        /// <summary>
        /// The explicit interface members expose the typed collections as plain IEnumerable,
        /// returning the public getter's result, so initialization happens here too.
        /// </summary>
        global::System.Collections.IEnumerable global::LightSwitchApplication.Articolo.DetailsClass.IImplementation.DettagliDocumento
        {
            get
            {
                return this.DettagliDocumento;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento> __DettagliDocumento
        {
            get
            {
                if (this.___DettagliDocumento == null)
                {
                    // Built on first use from the owner, the property name, a getter over the
                    // backing collection and a predicate. The predicate matches a child whose
                    // DettaglioDocumento_Articolo equals the current Id, so with Id 5 only
                    // children keyed to 5 qualify.
                    this.___DettagliDocumento = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento>(this, nameof(DettagliDocumento), () => this._DettagliDocumento, e => object.Equals(e.DettaglioDocumento_Articolo, this.Id));
                }
                return this.___DettagliDocumento;
            }
        }

        global::System.Collections.IEnumerable global::LightSwitchApplication.Articolo.DetailsClass.IImplementation.DettaglioMaterialeArticolo
        {
            get
            {
                return this.DettaglioMaterialeArticolo;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioMaterialeArticolo> __DettaglioMaterialeArticolo
        {
            get
            {
                if (this.___DettaglioMaterialeArticolo == null)
                {
                    // Same pattern for DettaglioMaterialeArticolo children, matched on
                    // DettaglioMaterialeArticolo_Articolo against the current Id.
                    this.___DettaglioMaterialeArticolo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioMaterialeArticolo>(this, nameof(DettaglioMaterialeArticolo), () => this._DettaglioMaterialeArticolo, e => object.Equals(e.DettaglioMaterialeArticolo_Articolo, this.Id));
                }
                return this.___DettaglioMaterialeArticolo;
            }
        }

        global::System.Collections.IEnumerable global::LightSwitchApplication.Articolo.DetailsClass.IImplementation.DettagliCostiGenerici
        {
            get
            {
                return this.DettagliCostiGenerici;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioCostoGenerico> __DettagliCostiGenerici
        {
            get
            {
                if (this.___DettagliCostiGenerici == null)
                {
                    // Same pattern for DettaglioCostoGenerico children, matched on
                    // DettaglioCostoGenerico_Articolo against the current Id.
                    this.___DettagliCostiGenerici = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioCostoGenerico>(this, nameof(DettagliCostiGenerici), () => this._DettagliCostiGenerici, e => object.Equals(e.DettaglioCostoGenerico_Articolo, this.Id));
                }
                return this.___DettagliCostiGenerici;
            }
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.Articolo.DetailsClass.IImplementation.TrattamentoSuperficiale
        {
            get
            {
                return this.TrattamentoSuperficiale;
            }
            set
            {
                // The cast means null clears the link, while an object of any other type throws
                // InvalidCastException before the setter runs.
                this.TrattamentoSuperficiale = ((TrattamentoSuperficiale)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<TrattamentoSuperficiale> __TrattamentoSuperficiale
        {
            get
            {
                if (this.___TrattamentoSuperficiale == null)
                {
                    // Built on first use with the owner, the property name and the key property
                    // that feeds it. It also gets a predicate matching a candidate whose Id equals
                    // the current key, plus getter and setter lambdas over
                    // _TrattamentoSuperficiale.
                    this.___TrattamentoSuperficiale = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<TrattamentoSuperficiale>(this, nameof(TrattamentoSuperficiale), new string[] { nameof(Articolo_TrattamentoSuperficiale) }, e => object.Equals(e.Id, this.Articolo_TrattamentoSuperficiale), () => this._TrattamentoSuperficiale, e => this._TrattamentoSuperficiale = e);
                }
                return this.___TrattamentoSuperficiale;
            }
        }
    }
}
