/*
 * Holds one line of a document on the client: a quantity, unit price, notes, delivery date and
 * progress value, plus foreign keys and navigation links to an Articolo and a Documento, and a
 * collection of DettaglioLavorazione children. Every scalar setter ignores unchanged values,
 * stores the new one, raises the internal ___OnPropertyChanged notification and then the public
 * PropertyChanged event. The navigation setters keep both sides of each link in step: they detach
 * from the old parent's collection, copy the new parent's Id into the foreign key when a host is
 * attached, and register with the new parent's internal collection. Each link's EntityRef or
 * EntityRefCollection is created lazily on first use and reads and writes the matching backing
 * field.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// The key attribute names Id and the entity set attribute names DettagliDocumento, so
    /// instances are addressed through that set by their Id.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("DettagliDocumento")]
    public class DettaglioDocumento : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.DettaglioDocumento.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Quantità;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private decimal _PrezzoUnitario;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<short> _StatoAvanzamento;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Note;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private bool _MaterialeInContoLavoro;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<DateTime> _DataConsegna;

        /// <summary>
        /// Foreign keys that hold the Id of the linked Articolo and Documento; the navigation
        /// setters copy into them, and the EntityRef predicates compare against them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioDocumento_Articolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _DettaglioDocumento_Documento;

        /// <summary>
        /// Backing fields for the navigation properties, read and written both by the setters below
        /// and through the getter and setter lambdas given to each EntityRef.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Articolo _Articolo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Documento _Documento;

        /// <summary>
        /// Starts as an empty collection with no context and TrackingMode.None, so its items are
        /// not tracked by any DataServiceContext and the getter never returns null unless the
        /// setter is given null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione> _DettagliLavorazione = new global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione>(null, global::System.Data.Services.Client.TrackingMode.None);

        /// <summary>
        /// Created on first access by the private __Articolo, __Documento and __DettagliLavorazione
        /// properties rather than in a constructor, because their lambdas capture this.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> ___Articolo;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Documento> ___Documento;

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione> ___DettagliLavorazione;

        /// <summary>
        /// Assigns through the public setters, so each non-default value raises both change
        /// notifications; StatoAvanzamento and DataConsegna stay null, and only the foreign keys
        /// are set, not the Articolo or Documento objects.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static DettaglioDocumento CreateDettaglioDocumento(int ID, int quantità, decimal prezzoUnitario, string note, bool materialeInContoLavoro, int dettaglioDocumento_Articolo, int dettaglioDocumento_Documento)
        {
            DettaglioDocumento dettaglioDocumento = new DettaglioDocumento();
            dettaglioDocumento.Id = ID;
            dettaglioDocumento.Quantità = quantità;
            dettaglioDocumento.PrezzoUnitario = prezzoUnitario;
            dettaglioDocumento.Note = note;
            dettaglioDocumento.MaterialeInContoLavoro = materialeInContoLavoro;
            dettaglioDocumento.DettaglioDocumento_Articolo = dettaglioDocumento_Articolo;
            dettaglioDocumento.DettaglioDocumento_Documento = dettaglioDocumento_Documento;
            return dettaglioDocumento;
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
                // object.Equals boxes both values and compares them, so assigning the current
                // value returns here and raises no notification at all.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                // The field is stored before either notification, so handlers that read Id already
                // see the new value; the internal notification runs before the public event.
                this._Id = value;
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int Quantità
        {
            get
            {
                return this._Quantità;
            }
            set
            {
                if (object.Equals(this.Quantità, value))
                {
                    return;
                }
                this._Quantità = value;
                this.OnQuantitàChanged();
                this.OnPropertyChanged(nameof(Quantità));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public decimal PrezzoUnitario
        {
            get
            {
                return this._PrezzoUnitario;
            }
            set
            {
                if (object.Equals(this.PrezzoUnitario, value))
                {
                    return;
                }
                this._PrezzoUnitario = value;
                this.OnPrezzoUnitarioChanged();
                this.OnPropertyChanged(nameof(PrezzoUnitario));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<short> StatoAvanzamento
        {
            get
            {
                return this._StatoAvanzamento;
            }
            set
            {
                // For a Nullable<short>, two nulls box to null and count as equal, and null
                // against 0 is not equal, so clearing from 0 to null still notifies.
                if (object.Equals(this.StatoAvanzamento, value))
                {
                    return;
                }
                this._StatoAvanzamento = value;
                this.OnStatoAvanzamentoChanged();
                this.OnPropertyChanged(nameof(StatoAvanzamento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                // Compares strings by value, so assigning an equal string with a different
                // reference is treated as no change.
                if (object.Equals(this.Note, value))
                {
                    return;
                }
                this._Note = value;
                this.OnNoteChanged();
                this.OnPropertyChanged(nameof(Note));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public bool MaterialeInContoLavoro
        {
            get
            {
                return this._MaterialeInContoLavoro;
            }
            set
            {
                if (object.Equals(this.MaterialeInContoLavoro, value))
                {
                    return;
                }
                this._MaterialeInContoLavoro = value;
                this.OnMaterialeInContoLavoroChanged();
                this.OnPropertyChanged(nameof(MaterialeInContoLavoro));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<DateTime> DataConsegna
        {
            get
            {
                return this._DataConsegna;
            }
            set
            {
                if (object.Equals(this.DataConsegna, value))
                {
                    return;
                }
                this._DataConsegna = value;
                this.OnDataConsegnaChanged();
                this.OnPropertyChanged(nameof(DataConsegna));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioDocumento_Articolo
        {
            get
            {
                return this._DettaglioDocumento_Articolo;
            }
            set
            {
                if (object.Equals(this.DettaglioDocumento_Articolo, value))
                {
                    return;
                }
                this._DettaglioDocumento_Articolo = value;
                this.OnDettaglioDocumento_ArticoloChanged();
                this.OnPropertyChanged(nameof(DettaglioDocumento_Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int DettaglioDocumento_Documento
        {
            get
            {
                return this._DettaglioDocumento_Documento;
            }
            set
            {
                if (object.Equals(this.DettaglioDocumento_Documento, value))
                {
                    return;
                }
                this._DettaglioDocumento_Documento = value;
                this.OnDettaglioDocumento_DocumentoChanged();
                this.OnPropertyChanged(nameof(DettaglioDocumento_Documento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Articolo Articolo
        {
            get
            {
                // The link object is asked to initialize before the backing field is read, so the
                // getter returns whatever that initialization left in _Articolo, which may be
                // null.
                this.__Articolo.EnsureValueInitialized();
                return this._Articolo;
            }
            set
            {
                // Reference comparison: a different Articolo instance is always treated as a
                // change, even if its Id matches the current one.
                if (object.ReferenceEquals(this.Articolo, value))
                {
                    return;
                }
                Articolo previousValue = this.Articolo;
                if (previousValue != null)
                {
                    // The field is cleared before the old parent removes this line, so during
                    // Remove this entity already reports no Articolo.
                    this._Articolo = null;
                    previousValue.DettagliDocumento.Remove(this);
                }
                // The foreign key is copied only when a host is attached; without one,
                // DettaglioDocumento_Articolo keeps its old value and only the object link
                // changes.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        // For example, a new Articolo with Id 7 sets the key to 7, and that setter
                        // raises notifications for both DettaglioDocumento_Articolo and Articolo.
                        this.DettaglioDocumento_Articolo = value.Id;
                    }
                    else
                    {
                        // Clearing the link sets the key to 0, the default for int, rather than
                        // leaving the old Id in place.
                        this.DettaglioDocumento_Articolo = default(int);
                    }
                }
                // The field is assigned only after the key update, so notifications raised by the
                // key setter still see _Articolo as null when there was an old parent, or as the
                // old value otherwise.
                this._Articolo = value;
                this.__Articolo.OnValueSet();
                if (value != null)
                {
                    // Registers through the parent's internal EntityRefCollection, while the
                    // removal above goes through the parent's public DettagliDocumento collection.
                    value.__DettagliDocumento.Add(this);
                }
                // Both notifications are raised even when the key was not touched because no host
                // was attached.
                this.___OnPropertyChanged(nameof(Articolo));
                this.OnPropertyChanged(nameof(Articolo));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Documento Documento
        {
            get
            {
                this.__Documento.EnsureValueInitialized();
                return this._Documento;
            }
            set
            {
                // Same steps as the Articolo setter, applied to the Documento link, its foreign
                // key DettaglioDocumento_Documento and Documento's DettagliDocumento collections.
                if (object.ReferenceEquals(this.Documento, value))
                {
                    return;
                }
                Documento previousValue = this.Documento;
                if (previousValue != null)
                {
                    this._Documento = null;
                    // The field is already null here, so anything that reads Documento during
                    // Remove sees no parent.
                    previousValue.DettagliDocumento.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        // For example, a Documento with Id 12 makes DettaglioDocumento_Documento
                        // 12 when a host is attached.
                        this.DettaglioDocumento_Documento = value.Id;
                    }
                    else
                    {
                        this.DettaglioDocumento_Documento = default(int);
                    }
                }
                this._Documento = value;
                this.__Documento.OnValueSet();
                if (value != null)
                {
                    value.__DettagliDocumento.Add(this);
                }
                this.___OnPropertyChanged(nameof(Documento));
                this.OnPropertyChanged(nameof(Documento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                // The collection link is initialized before the field is returned, so the caller
                // gets the same instance that the EntityRefCollection reads through its getter
                // lambda.
                this.__DettagliLavorazione.EnsureValueInitialized();
                return this._DettagliLavorazione;
            }
            set
            {
                // Replaces the collection with no equality check and raises only the public event,
                // not the internal ___OnPropertyChanged notification.
                this._DettagliLavorazione = value;
                this.OnPropertyChanged(nameof(DettagliLavorazione));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // Raises the event only when at least one handler is subscribed; with none, the call
            // does nothing.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Each of these hooks forwards the property name to the internal notification, which the
        /// setters call before the public event.
        /// </summary>
        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnQuantitàChanged()
        {
            this.___OnPropertyChanged(nameof(Quantità));
        }

        private void OnPrezzoUnitarioChanged()
        {
            this.___OnPropertyChanged(nameof(PrezzoUnitario));
        }

        private void OnStatoAvanzamentoChanged()
        {
            this.___OnPropertyChanged(nameof(StatoAvanzamento));
        }

        private void OnNoteChanged()
        {
            this.___OnPropertyChanged(nameof(Note));
        }

        private void OnMaterialeInContoLavoroChanged()
        {
            this.___OnPropertyChanged(nameof(MaterialeInContoLavoro));
        }

        private void OnDataConsegnaChanged()
        {
            this.___OnPropertyChanged(nameof(DataConsegna));
        }

        /// <summary>
        /// A change of the key also reports Articolo as changed, because the EntityRef predicate
        /// matches the Articolo through this key.
        /// </summary>
        private void OnDettaglioDocumento_ArticoloChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioDocumento_Articolo));
            this.___OnPropertyChanged(nameof(Articolo));
        }

        private void OnDettaglioDocumento_DocumentoChanged()
        {
            this.___OnPropertyChanged(nameof(DettaglioDocumento_Documento));
            this.___OnPropertyChanged(nameof(Documento));
        }

        /// <summary>
        /// Exposes the link through the IImplementation interface; the setter casts, so assigning
        /// an object that is not an Articolo throws InvalidCastException, while null clears the
        /// link.
        /// </summary>
        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioDocumento.DetailsClass.IImplementation.Articolo
        {
            get
            {
                return this.Articolo;
            }
            set
            {
                this.Articolo = ((Articolo)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo> __Articolo
        {
            get
            {
                if (this.___Articolo == null)
                {
                    // The link is given its name, the foreign-key property it depends on, a
                    // predicate that matches an Articolo whose Id equals
                    // DettaglioDocumento_Articolo, and lambdas that read and write _Articolo.
                    this.___Articolo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Articolo>(this, nameof(Articolo), new string[] { nameof(DettaglioDocumento_Articolo) }, e => object.Equals(e.Id, this.DettaglioDocumento_Articolo), () => this._Articolo, e => this._Articolo = e);
                }
                return this.___Articolo;
            }
        }

        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.DettaglioDocumento.DetailsClass.IImplementation.Documento
        {
            get
            {
                return this.Documento;
            }
            set
            {
                this.Documento = ((Documento)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Documento> __Documento
        {
            get
            {
                if (this.___Documento == null)
                {
                    // Same construction for Documento: the predicate compares e.Id with
                    // DettaglioDocumento_Documento, and the lambdas read and write _Documento.
                    this.___Documento = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Documento>(this, nameof(Documento), new string[] { nameof(DettaglioDocumento_Documento) }, e => object.Equals(e.Id, this.DettaglioDocumento_Documento), () => this._Documento, e => this._Documento = e);
                }
                return this.___Documento;
            }
        }

        /// <summary>
        /// Read-only on the interface; callers that need to replace the collection use the public
        /// DettagliLavorazione setter.
        /// </summary>
        global::System.Collections.IEnumerable global::LightSwitchApplication.DettaglioDocumento.DetailsClass.IImplementation.DettagliLavorazione
        {
            get
            {
                return this.DettagliLavorazione;
            }
        }

        /// <summary>
        /// Internal rather than private because DettaglioLavorazione's DettaglioDocumento setter
        /// adds itself here.
        /// </summary>
        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione> __DettagliLavorazione
        {
            get
            {
                if (this.___DettagliLavorazione == null)
                {
                    // The predicate selects children whose DettaglioLavorazione_DettaglioDocumento
                    // equals this Id; for example, a line with Id 5 matches children whose key is
                    // 5.
                    this.___DettagliLavorazione = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione>(this, nameof(DettagliLavorazione), () => this._DettagliLavorazione, e => object.Equals(e.DettaglioLavorazione_DettaglioDocumento, this.Id));
                }
                return this.___DettagliLavorazione;
            }
        }
    }
}
