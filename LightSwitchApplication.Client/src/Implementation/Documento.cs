/*
 * Holds the client-side field values of one document record for the data service client. Every
 * scalar setter ignores an equal value, stores the new one, calls the framework hook
 * ___OnPropertyChanged through an On...Changed method, then raises INotifyPropertyChanged. The
 * Anagrafica link is kept consistent in three places at once: this object's reference, the foreign
 * key Documento_Anagrafica, and the parent's Documenti collection. Detail lines are matched to
 * this document by comparing their DettaglioDocumento_Documento with Id. Both relationships use
 * lazily built reference helpers, which the property getters consult before returning the stored
 * field.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    /// <summary>
    /// The key and entity-set attributes tell the data service client that Id identifies a record
    /// and that records belong to the Documenti set. The data contract namespace fixes the
    /// serialized names.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("Documenti")]
    public class Documento : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.Documento.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CodiceOrdine;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<DateTime> _Data;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private short _TipoDocumento;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _CodiceDocumentoEsterno;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<bool> _Archiviato;

        /// <summary>
        /// Foreign key of the linked Anagrafica; null means no link, and the Anagrafica setter
        /// writes it only while the entity has a host.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _Documento_Anagrafica;

        /// <summary>
        /// Starts as an empty collection built with no initial items and TrackingMode.None, so the
        /// getter never returns null before anything is loaded and the collection does not track
        /// changes for a data service context.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento> _DettagliDocumento = new global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento>(null, global::System.Data.Services.Client.TrackingMode.None);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Anagrafica _Anagrafica;

        /// <summary>
        /// Created on first use by __DettagliDocumento rather than in a constructor.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento> ___DettagliDocumento;

        /// <summary>
        /// Created on first use by __Anagrafica.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica> ___Anagrafica;

        /// <summary>
        /// Sets the four required values through their setters, so each raises its notifications;
        /// Data, Archiviato and the foreign key stay null. An ID of 0 equals the default field
        /// value, so that setter returns early and raises nothing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Documento CreateDocumento(int ID, string codiceOrdine, short tipoDocumento, string codiceDocumentoEsterno)
        {
            Documento documento = new Documento();
            documento.Id = ID;
            documento.CodiceOrdine = codiceOrdine;
            documento.TipoDocumento = tipoDocumento;
            documento.CodiceDocumentoEsterno = codiceDocumentoEsterno;
            return documento;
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
                // object.Equals compares the boxed ints, so setting the same number again returns
                // here without notifications.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                // The field is written before either notification, so handlers already read the
                // new value.
                this._Id = value;
                this.OnIdChanged();
                this.OnPropertyChanged(nameof(Id));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CodiceOrdine
        {
            get
            {
                return this._CodiceOrdine;
            }
            set
            {
                // For strings this is value equality and two nulls are equal, so reassigning null
                // raises nothing.
                if (object.Equals(this.CodiceOrdine, value))
                {
                    return;
                }
                this._CodiceOrdine = value;
                this.OnCodiceOrdineChanged();
                this.OnPropertyChanged(nameof(CodiceOrdine));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // A Nullable without a value boxes to null, so null to null counts as no change,
                // while null to a date counts as a change.
                if (object.Equals(this.Data, value))
                {
                    return;
                }
                this._Data = value;
                this.OnDataChanged();
                this.OnPropertyChanged(nameof(Data));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public short TipoDocumento
        {
            get
            {
                return this._TipoDocumento;
            }
            set
            {
                if (object.Equals(this.TipoDocumento, value))
                {
                    return;
                }
                this._TipoDocumento = value;
                this.OnTipoDocumentoChanged();
                this.OnPropertyChanged(nameof(TipoDocumento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public string CodiceDocumentoEsterno
        {
            get
            {
                return this._CodiceDocumentoEsterno;
            }
            set
            {
                if (object.Equals(this.CodiceDocumentoEsterno, value))
                {
                    return;
                }
                this._CodiceDocumentoEsterno = value;
                this.OnCodiceDocumentoEsternoChanged();
                this.OnPropertyChanged(nameof(CodiceDocumentoEsterno));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<bool> Archiviato
        {
            get
            {
                return this._Archiviato;
            }
            set
            {
                if (object.Equals(this.Archiviato, value))
                {
                    return;
                }
                this._Archiviato = value;
                this.OnArchiviatoChanged();
                this.OnPropertyChanged(nameof(Archiviato));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> Documento_Anagrafica
        {
            get
            {
                return this._Documento_Anagrafica;
            }
            set
            {
                if (object.Equals(this.Documento_Anagrafica, value))
                {
                    return;
                }
                this._Documento_Anagrafica = value;
                this.OnDocumento_AnagraficaChanged();
                this.OnPropertyChanged(nameof(Documento_Anagrafica));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioDocumento> DettagliDocumento
        {
            get
            {
                // Consults the reference helper, creating it on the first read, before handing out
                // the backing field it was given a getter for.
                this.__DettagliDocumento.EnsureValueInitialized();
                return this._DettagliDocumento;
            }
            set
            {
                // No equality check here, and only the public event is raised, not
                // ___OnPropertyChanged as in the scalar setters.
                this._DettagliDocumento = value;
                this.OnPropertyChanged(nameof(DettagliDocumento));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Anagrafica Anagrafica
        {
            get
            {
                this.__Anagrafica.EnsureValueInitialized();
                return this._Anagrafica;
            }
            set
            {
                // The comparison is by reference, so a different object with equal data still goes
                // through the whole update.
                if (object.ReferenceEquals(this.Anagrafica, value))
                {
                    return;
                }
                Anagrafica previousValue = this.Anagrafica;
                // The old parent is unlinked first. The field is cleared before this document is
                // removed from that parent's Documenti, so the link is already gone while that
                // collection changes.
                if (previousValue != null)
                {
                    this._Anagrafica = null;
                    previousValue.Documenti.Remove(this);
                }
                // The foreign key is synced only when ___Host is set; without a host only the
                // reference and the collections change. Example: assigning an Anagrafica whose Id
                // is 7 sets Documento_Anagrafica to 7, which also signals Anagrafica through
                // OnDocumento_AnagraficaChanged; assigning null sets the key to null.
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.Documento_Anagrafica = value.Id;
                    }
                    else
                    {
                        this.Documento_Anagrafica = default(Nullable<int>);
                    }
                }
                // Stored after the key update, then OnValueSet tells the reference helper that a
                // value was assigned directly.
                this._Anagrafica = value;
                this.__Anagrafica.OnValueSet();
                if (value != null)
                {
                    // The new parent gains this document through its reference collection
                    // __Documenti, the counterpart of the removal from Documenti above.
                    value.__Documenti.Add(this);
                }
                // Two notifications: the framework hook first, then the public event.
                this.___OnPropertyChanged(nameof(Anagrafica));
                this.OnPropertyChanged(nameof(Anagrafica));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when there are no subscribers; the event args carry only the property name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Each On...Changed method forwards the property name to the base class hook
        /// ___OnPropertyChanged, and runs before the public event.
        /// </summary>
        private void OnIdChanged()
        {
            this.___OnPropertyChanged(nameof(Id));
        }

        private void OnCodiceOrdineChanged()
        {
            this.___OnPropertyChanged(nameof(CodiceOrdine));
        }

        private void OnDataChanged()
        {
            this.___OnPropertyChanged(nameof(Data));
        }

        private void OnTipoDocumentoChanged()
        {
            this.___OnPropertyChanged(nameof(TipoDocumento));
        }

        private void OnCodiceDocumentoEsternoChanged()
        {
            this.___OnPropertyChanged(nameof(CodiceDocumentoEsterno));
        }

        private void OnArchiviatoChanged()
        {
            this.___OnPropertyChanged(nameof(Archiviato));
        }

        /// <summary>
        /// A new key may point to a different parent, so Anagrafica is reported as changed too,
        /// even though _Anagrafica is not touched here.
        /// </summary>
        private void OnDocumento_AnagraficaChanged()
        {
            this.___OnPropertyChanged(nameof(Documento_Anagrafica));
            this.___OnPropertyChanged(nameof(Anagrafica));
        }

        /// <summary>
        /// Gives the collection to DetailsClass.IImplementation as a plain IEnumerable, going
        /// through the public getter so the reference helper is consulted.
        /// </summary>
        global::System.Collections.IEnumerable global::LightSwitchApplication.Documento.DetailsClass.IImplementation.DettagliDocumento
        {
            get
            {
                return this.DettagliDocumento;
            }
        }

        /// <summary>
        /// Built once on first access and reused. The helper receives this entity, the property
        /// name, a getter for the backing collection and a predicate. A DettaglioDocumento belongs
        /// here when object.Equals(its DettaglioDocumento_Documento, this.Id) holds, so with Id 12
        /// only details whose key is 12 match.
        /// </summary>
        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento> __DettagliDocumento
        {
            get
            {
                if (this.___DettagliDocumento == null)
                {
                    this.___DettagliDocumento = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioDocumento>(this, nameof(DettagliDocumento), () => this._DettagliDocumento, e => object.Equals(e.DettaglioDocumento_Documento, this.Id));
                }
                return this.___DettagliDocumento;
            }
        }

        /// <summary>
        /// The setter casts to Anagrafica, so null passes through while an implementation entity of
        /// any other type throws InvalidCastException.
        /// </summary>
        Microsoft.LightSwitch.Internal.IEntityImplementation global::LightSwitchApplication.Documento.DetailsClass.IImplementation.Anagrafica
        {
            get
            {
                return this.Anagrafica;
            }
            set
            {
                this.Anagrafica = ((Anagrafica)(value));
            }
        }

        /// <summary>
        /// Built once on first access. It gets the dependent property name Documento_Anagrafica, a
        /// predicate matching an Anagrafica whose Id equals the current key, and a getter of the
        /// field. Its setter writes _Anagrafica directly, bypassing the public setter with its
        /// synchronization and notifications.
        /// </summary>
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica> __Anagrafica
        {
            get
            {
                if (this.___Anagrafica == null)
                {
                    this.___Anagrafica = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica>(this, nameof(Anagrafica), new string[] { nameof(Documento_Anagrafica) }, e => object.Equals(e.Id, this.Documento_Anagrafica), () => this._Anagrafica, e => this._Anagrafica = e);
                }
                return this.___Anagrafica;
            }
        }
    }
}
