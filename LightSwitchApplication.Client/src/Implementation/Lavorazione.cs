/*
 * Defines the client-side entity for the Lavorazioni set, with three scalar values and a lazily
 * wired collection of DettaglioLavorazione children. Each scalar setter ignores unchanged values
 * and otherwise stores the field, calls the base-class ___OnPropertyChanged hook through an
 * On…Changed helper, and then raises the public PropertyChanged event. The child collection is
 * read through an EntityRefCollection that is built on first use and matches children by comparing
 * their DettaglioLavorazione_Lavorazione with this Id.
 */
namespace LightSwitchApplication.Implementation
{
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Data.Services.Common.EntitySetAttribute("Lavorazioni")]
    public class Lavorazione : Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, global::System.ComponentModel.INotifyPropertyChanged,
                        global::LightSwitchApplication.Lavorazione.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private string _Descrizione;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private decimal _CostoOrario;

        /// <summary>
        /// Starts as an empty DataServiceCollection with no context and TrackingMode.None, so
        /// nothing in it is tracked until the collection is replaced or filled.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione> _DettaglioLavoraziones = new global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione>(null, global::System.Data.Services.Client.TrackingMode.None);

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione> ___DettaglioLavoraziones;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static Lavorazione CreateLavorazione(int ID, string descrizione, decimal costoOrario)
        {
            // Values go through the public setters, so each one that differs from its default
            // fires both notification paths; passing ID 0, a null descrizione and 0 costoOrario
            // fires none.
            Lavorazione lavorazione = new Lavorazione();
            lavorazione.Id = ID;
            lavorazione.Descrizione = descrizione;
            lavorazione.CostoOrario = costoOrario;
            return lavorazione;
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
                // object.Equals boxes both ints and compares values, so reassigning the current Id
                // is a silent no-op.
                if (object.Equals(this.Id, value))
                {
                    return;
                }
                // The field is written before notifying so handlers read the new value; the child
                // predicate reads this.Id at call time, so a new Id changes which children match.
                this._Id = value;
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
                // String comparison is by value, and null equals null, so setting null over null
                // does nothing.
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
        public decimal CostoOrario
        {
            get
            {
                return this._CostoOrario;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, setting 1.00m returns here and
                // keeps the stored 1.0m.
                if (object.Equals(this.CostoOrario, value))
                {
                    return;
                }
                this._CostoOrario = value;
                this.OnCostoOrarioChanged();
                this.OnPropertyChanged(nameof(CostoOrario));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Data.Services.Client.DataServiceCollection<DettaglioLavorazione> DettaglioLavoraziones
        {
            get
            {
                // Lets the EntityRefCollection load or wire the children before the backing field
                // is returned.
                this.__DettaglioLavoraziones.EnsureValueInitialized();
                return this._DettaglioLavoraziones;
            }
            set
            {
                // Replacing the collection has no equality check, so PropertyChanged is raised
                // every time; the EntityRefCollection reads the field through its lambda and sees
                // the new instance.
                this._DettaglioLavoraziones = value;
                this.OnPropertyChanged(nameof(DettaglioLavoraziones));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            // With no subscribers nothing is raised; the ___OnPropertyChanged path runs
            // independently of this event.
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

        private void OnCostoOrarioChanged()
        {
            this.___OnPropertyChanged(nameof(CostoOrario));
        }

        global::System.Collections.IEnumerable global::LightSwitchApplication.Lavorazione.DetailsClass.IImplementation.DettaglioLavoraziones
        {
            get
            {
                // Goes through the public getter, so callers of the non-generic interface also
                // trigger initialization.
                return this.DettaglioLavoraziones;
            }
        }

        internal Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione> __DettaglioLavoraziones
        {
            get
            {
                // Created once and cached; it receives a getter for the backing field, not the
                // field's value, so it always sees the current collection.
                if (this.___DettaglioLavoraziones == null)
                {
                    this.___DettaglioLavoraziones = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioLavorazione>(this, nameof(DettaglioLavoraziones), () => this._DettaglioLavoraziones, e => object.Equals(e.DettaglioLavorazione_Lavorazione, this.Id));
                }
                return this.___DettaglioLavoraziones;
            }
        }
    }
}
