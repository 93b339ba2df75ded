namespace LightSwitchApplication.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data.Services.Client;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Client;
    using Microsoft.LightSwitch.Presentation;
    using Microsoft.LightSwitch.Presentation.Framework;
    using Microsoft.LightSwitch.Presentation.Implementation;
    
    
    /// <summary>
    /// Classe che descrive l'entità MaterialeGrezzo
    /// </summary>
    [System.Data.Services.Common.EntitySetAttribute("MaterialiGrezzi")]
    [System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public class MaterialeGrezzo : global::Microsoft.LightSwitch.ClientGenerated.Implementation.EntityBase, 
            global::System.ComponentModel.INotifyPropertyChanged,
            global::LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation,
            global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _Id;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _DiametroEsterno;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _DiametroInterno;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _LatoMaggiore;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _LatoMinore;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _LatoEsagono;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _QuantitàMagazzino;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _PrezzoPesoUnitario;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _ChiaveEsagono;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private double _QuantitaRiordino;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private short _Sezione;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _MaterialeGrezzo_Materiale;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Nullable<int> _MaterialeGrezzo_Anagrafica;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private int _StatoMateriale_MaterialeGrezzo;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Materiale _Materiale;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private Anagrafica _Anagrafica;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private StatoMateriale _StatoMateriale;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private DataServiceCollection<DettaglioMaterialeArticolo> _DettaglioMaterialeArticolo = new DataServiceCollection<DettaglioMaterialeArticolo>(null, TrackingMode.None);
        
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Materiale> ___Materiale;
        
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica> ___Anagrafica;
        
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioMaterialeArticolo> ___DettaglioMaterialeArticolo;
        
        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<StatoMateriale> ___StatoMateriale;
        
        /// <summary>
        /// Metodo Create per l'entità MaterialeGrezzo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public static MaterialeGrezzo CreateMaterialeGrezzo(int ID, double diametroEsterno, double diametroInterno, double latoMaggiore, double latoMinore, double latoEsagono, double quantitàMagazzino, double prezzoPesoUnitario, double chiaveEsagono, double quantitaRiordino, short sezione, int materialeGrezzo_Materiale, int statoMateriale_MaterialeGrezzo)
        {
            MaterialeGrezzo materialeGrezzo = new MaterialeGrezzo();
            materialeGrezzo.Id = ID;
            materialeGrezzo.DiametroEsterno = diametroEsterno;
            materialeGrezzo.DiametroInterno = diametroInterno;
            materialeGrezzo.LatoMaggiore = latoMaggiore;
            materialeGrezzo.LatoMinore = latoMinore;
            materialeGrezzo.LatoEsagono = latoEsagono;
            materialeGrezzo.QuantitàMagazzino = quantitàMagazzino;
            materialeGrezzo.PrezzoPesoUnitario = prezzoPesoUnitario;
            materialeGrezzo.ChiaveEsagono = chiaveEsagono;
            materialeGrezzo.QuantitaRiordino = quantitaRiordino;
            materialeGrezzo.Sezione = sezione;
            materialeGrezzo.MaterialeGrezzo_Materiale = materialeGrezzo_Materiale;
            materialeGrezzo.StatoMateriale_MaterialeGrezzo = statoMateriale_MaterialeGrezzo;
            return materialeGrezzo;
        }
        
        /// <summary>
        /// Proprietà Id
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (object.Equals(this.Id, value) == true)
                {
                    return;
                }
                this._Id = value;
                this.OnIdChanged();
                this.OnPropertyChanged("Id");
            }
        }
        
        /// <summary>
        /// Proprietà DiametroEsterno
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double DiametroEsterno
        {
            get
            {
                return this._DiametroEsterno;
            }
            set
            {
                if (object.Equals(this.DiametroEsterno, value) == true)
                {
                    return;
                }
                this._DiametroEsterno = value;
                this.OnDiametroEsternoChanged();
                this.OnPropertyChanged("DiametroEsterno");
            }
        }
        
        /// <summary>
        /// Proprietà DiametroInterno
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double DiametroInterno
        {
            get
            {
                return this._DiametroInterno;
            }
            set
            {
                if (object.Equals(this.DiametroInterno, value) == true)
                {
                    return;
                }
                this._DiametroInterno = value;
                this.OnDiametroInternoChanged();
                this.OnPropertyChanged("DiametroInterno");
            }
        }
        
        /// <summary>
        /// Proprietà LatoMaggiore
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double LatoMaggiore
        {
            get
            {
                return this._LatoMaggiore;
            }
            set
            {
                if (object.Equals(this.LatoMaggiore, value) == true)
                {
                    return;
                }
                this._LatoMaggiore = value;
                this.OnLatoMaggioreChanged();
                this.OnPropertyChanged("LatoMaggiore");
            }
        }
        
        /// <summary>
        /// Proprietà LatoMinore
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double LatoMinore
        {
            get
            {
                return this._LatoMinore;
            }
            set
            {
                if (object.Equals(this.LatoMinore, value) == true)
                {
                    return;
                }
                this._LatoMinore = value;
                this.OnLatoMinoreChanged();
                this.OnPropertyChanged("LatoMinore");
            }
        }
        
        /// <summary>
        /// Proprietà LatoEsagono
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double LatoEsagono
        {
            get
            {
                return this._LatoEsagono;
            }
            set
            {
                if (object.Equals(this.LatoEsagono, value) == true)
                {
                    return;
                }
                this._LatoEsagono = value;
                this.OnLatoEsagonoChanged();
                this.OnPropertyChanged("LatoEsagono");
            }
        }
        
        /// <summary>
        /// Proprietà QuantitàMagazzino
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double QuantitàMagazzino
        {
            get
            {
                return this._QuantitàMagazzino;
            }
            set
            {
                if (object.Equals(this.QuantitàMagazzino, value) == true)
                {
                    return;
                }
                this._QuantitàMagazzino = value;
                this.OnQuantitàMagazzinoChanged();
                this.OnPropertyChanged("QuantitàMagazzino");
            }
        }
        
        /// <summary>
        /// Proprietà PrezzoPesoUnitario
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double PrezzoPesoUnitario
        {
            get
            {
                return this._PrezzoPesoUnitario;
            }
            set
            {
                if (object.Equals(this.PrezzoPesoUnitario, value) == true)
                {
                    return;
                }
                this._PrezzoPesoUnitario = value;
                this.OnPrezzoPesoUnitarioChanged();
                this.OnPropertyChanged("PrezzoPesoUnitario");
            }
        }
        
        /// <summary>
        /// Proprietà ChiaveEsagono
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double ChiaveEsagono
        {
            get
            {
                return this._ChiaveEsagono;
            }
            set
            {
                if (object.Equals(this.ChiaveEsagono, value) == true)
                {
                    return;
                }
                this._ChiaveEsagono = value;
                this.OnChiaveEsagonoChanged();
                this.OnPropertyChanged("ChiaveEsagono");
            }
        }
        
        /// <summary>
        /// Proprietà QuantitaRiordino
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public double QuantitaRiordino
        {
            get
            {
                return this._QuantitaRiordino;
            }
            set
            {
                if (object.Equals(this.QuantitaRiordino, value) == true)
                {
                    return;
                }
                this._QuantitaRiordino = value;
                this.OnQuantitaRiordinoChanged();
                this.OnPropertyChanged("QuantitaRiordino");
            }
        }
        
        /// <summary>
        /// Proprietà Sezione
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public short Sezione
        {
            get
            {
                return this._Sezione;
            }
            set
            {
                if (object.Equals(this.Sezione, value) == true)
                {
                    return;
                }
                this._Sezione = value;
                this.OnSezioneChanged();
                this.OnPropertyChanged("Sezione");
            }
        }
        
        /// <summary>
        /// Proprietà MaterialeGrezzo_Materiale
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int MaterialeGrezzo_Materiale
        {
            get
            {
                return this._MaterialeGrezzo_Materiale;
            }
            set
            {
                if (object.Equals(this.MaterialeGrezzo_Materiale, value) == true)
                {
                    return;
                }
                this._MaterialeGrezzo_Materiale = value;
                this.OnMaterialeGrezzo_MaterialeChanged();
                this.OnPropertyChanged("MaterialeGrezzo_Materiale");
            }
        }
        
        /// <summary>
        /// Proprietà MaterialeGrezzo_Anagrafica
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Nullable<int> MaterialeGrezzo_Anagrafica
        {
            get
            {
                return this._MaterialeGrezzo_Anagrafica;
            }
            set
            {
                if (object.Equals(this.MaterialeGrezzo_Anagrafica, value) == true)
                {
                    return;
                }
                this._MaterialeGrezzo_Anagrafica = value;
                this.OnMaterialeGrezzo_AnagraficaChanged();
                this.OnPropertyChanged("MaterialeGrezzo_Anagrafica");
            }
        }
        
        /// <summary>
        /// Proprietà StatoMateriale_MaterialeGrezzo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public int StatoMateriale_MaterialeGrezzo
        {
            get
            {
                return this._StatoMateriale_MaterialeGrezzo;
            }
            set
            {
                if (object.Equals(this.StatoMateriale_MaterialeGrezzo, value) == true)
                {
                    return;
                }
                this._StatoMateriale_MaterialeGrezzo = value;
                this.OnStatoMateriale_MaterialeGrezzoChanged();
                this.OnPropertyChanged("StatoMateriale_MaterialeGrezzo");
            }
        }
        
        /// <summary>
        /// Proprietà Materiale
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Materiale Materiale
        {
            get
            {
                this.__Materiale.EnsureValueInitialized();
                return this._Materiale;
            }
            set
            {
                if (object.ReferenceEquals(this.Materiale, value) == true)
                {
                    return;
                }
                Materiale previousValue = this.Materiale;
                if (previousValue != null)
                {
                    this._Materiale = null;
                    previousValue.MaterialiGrezzi.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.MaterialeGrezzo_Materiale = value.Id;
                    }
                    else
                    {
                        this.MaterialeGrezzo_Materiale = default(int);
                    }
                }
                this._Materiale = value;
                this.__Materiale.OnValueSet();
                if (value != null)
                {
                    value.__MaterialiGrezzi.Add(this);
                }
                this.___OnPropertyChanged("Materiale");
                this.OnPropertyChanged("Materiale");
            }
        }
        
        /// <summary>
        /// Proprietà Anagrafica
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public Anagrafica Anagrafica
        {
            get
            {
                this.__Anagrafica.EnsureValueInitialized();
                return this._Anagrafica;
            }
            set
            {
                if (object.ReferenceEquals(this.Anagrafica, value) == true)
                {
                    return;
                }
                Anagrafica previousValue = this.Anagrafica;
                if (previousValue != null)
                {
                    this._Anagrafica = null;
                    previousValue.MaterialiGrezzi.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.MaterialeGrezzo_Anagrafica = value.Id;
                    }
                    else
                    {
                        this.MaterialeGrezzo_Anagrafica = default(Nullable<int>);
                    }
                }
                this._Anagrafica = value;
                this.__Anagrafica.OnValueSet();
                if (value != null)
                {
                    value.__MaterialiGrezzi.Add(this);
                }
                this.___OnPropertyChanged("Anagrafica");
                this.OnPropertyChanged("Anagrafica");
            }
        }
        
        /// <summary>
        /// Proprietà DettaglioMaterialeArticolo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public System.Data.Services.Client.DataServiceCollection<DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
        {
            get
            {
                this.__DettaglioMaterialeArticolo.EnsureValueInitialized();
                return this._DettaglioMaterialeArticolo;
            }
            set
            {
                this._DettaglioMaterialeArticolo = value;
                this.OnPropertyChanged("DettaglioMaterialeArticolo");
            }
        }
        
        /// <summary>
        /// Proprietà StatoMateriale
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public StatoMateriale StatoMateriale
        {
            get
            {
                this.__StatoMateriale.EnsureValueInitialized();
                return this._StatoMateriale;
            }
            set
            {
                if (object.ReferenceEquals(this.StatoMateriale, value) == true)
                {
                    return;
                }
                StatoMateriale previousValue = this.StatoMateriale;
                if (previousValue != null)
                {
                    this._StatoMateriale = null;
                    previousValue.MaterialiGrezzi.Remove(this);
                }
                if (this.___Host != null)
                {
                    if (value != null)
                    {
                        this.StatoMateriale_MaterialeGrezzo = value.Id;
                    }
                    else
                    {
                        this.StatoMateriale_MaterialeGrezzo = default(int);
                    }
                }
                this._StatoMateriale = value;
                this.__StatoMateriale.OnValueSet();
                if (value != null)
                {
                    value.__MaterialiGrezzi.Add(this);
                }
                this.___OnPropertyChanged("StatoMateriale");
                this.OnPropertyChanged("StatoMateriale");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public event PropertyChangedEventHandler PropertyChanged;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        protected virtual void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        
        private void OnMaterialeGrezzo_MaterialeChanged()
        {
            this.___OnPropertyChanged("MaterialeGrezzo_Materiale");
            this.___OnPropertyChanged("Materiale");
        }
        
        private void OnMaterialeGrezzo_AnagraficaChanged()
        {
            this.___OnPropertyChanged("MaterialeGrezzo_Anagrafica");
            this.___OnPropertyChanged("Anagrafica");
        }
        
        private void OnStatoMateriale_MaterialeGrezzoChanged()
        {
            this.___OnPropertyChanged("StatoMateriale_MaterialeGrezzo");
            this.___OnPropertyChanged("StatoMateriale");
        }
        
        private void OnIdChanged()
        {
            this.___OnPropertyChanged("Id");
        }
        
        private void OnDiametroEsternoChanged()
        {
            this.___OnPropertyChanged("DiametroEsterno");
        }
        
        private void OnDiametroInternoChanged()
        {
            this.___OnPropertyChanged("DiametroInterno");
        }
        
        private void OnLatoMaggioreChanged()
        {
            this.___OnPropertyChanged("LatoMaggiore");
        }
        
        private void OnLatoMinoreChanged()
        {
            this.___OnPropertyChanged("LatoMinore");
        }
        
        private void OnLatoEsagonoChanged()
        {
            this.___OnPropertyChanged("LatoEsagono");
        }
        
        private void OnQuantitàMagazzinoChanged()
        {
            this.___OnPropertyChanged("QuantitàMagazzino");
        }
        
        private void OnPrezzoPesoUnitarioChanged()
        {
            this.___OnPropertyChanged("PrezzoPesoUnitario");
        }
        
        private void OnChiaveEsagonoChanged()
        {
            this.___OnPropertyChanged("ChiaveEsagono");
        }
        
        private void OnQuantitaRiordinoChanged()
        {
            this.___OnPropertyChanged("QuantitaRiordino");
        }
        
        private void OnSezioneChanged()
        {
            this.___OnPropertyChanged("Sezione");
        }
        
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation.Materiale
        {
            get
            {
                return this.Materiale;
            }
            set
            {
                this.Materiale = ((Materiale)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Materiale> __Materiale
        {
            get
            {
                if ((this.___Materiale == null))
                {
                    this.___Materiale = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Materiale>(this, "Materiale", new string[] {
                                "MaterialeGrezzo_Materiale"}, ((System.Func<Materiale, bool>)((e) => object.Equals(e.Id, this.MaterialeGrezzo_Materiale))), () => this._Materiale, ((System.Action<Materiale>)((e) => this._Materiale = e)));
                }
                return this.___Materiale;
            }
        }
        
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation.Anagrafica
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

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica> __Anagrafica
        {
            get
            {
                if ((this.___Anagrafica == null))
                {
                    this.___Anagrafica = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<Anagrafica>(this, "Anagrafica", new string[] {
                                "MaterialeGrezzo_Anagrafica"}, ((System.Func<Anagrafica, bool>)((e) => object.Equals(e.Id, this.MaterialeGrezzo_Anagrafica))), () => this._Anagrafica, ((System.Action<Anagrafica>)((e) => this._Anagrafica = e)));
                }
                return this.___Anagrafica;
            }
        }
        
        System.Collections.IEnumerable LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation.DettaglioMaterialeArticolo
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
                if ((this.___DettaglioMaterialeArticolo == null))
                {
                    this.___DettaglioMaterialeArticolo = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRefCollection<DettaglioMaterialeArticolo>(this, "DettaglioMaterialeArticolo", ((System.Func<System.Data.Services.Client.DataServiceCollection<DettaglioMaterialeArticolo>>)(() => this._DettaglioMaterialeArticolo)), ((System.Func<DettaglioMaterialeArticolo, bool>)((e) => object.Equals(e.DettaglioMateriale_MaterialeGrezzo, this.Id))));
                }
                return this.___DettaglioMaterialeArticolo;
            }
        }
        
        Microsoft.LightSwitch.Internal.IEntityImplementation LightSwitchApplication.MaterialeGrezzo.DetailsClass.IImplementation.StatoMateriale
        {
            get
            {
                return this.StatoMateriale;
            }
            set
            {
                this.StatoMateriale = ((StatoMateriale)(value));
            }
        }

        private Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<StatoMateriale> __StatoMateriale
        {
            get
            {
                if ((this.___StatoMateriale == null))
                {
                    this.___StatoMateriale = new Microsoft.LightSwitch.ClientGenerated.Implementation.EntityRef<StatoMateriale>(this, "StatoMateriale", new string[] {
                                "StatoMateriale_MaterialeGrezzo"}, ((System.Func<StatoMateriale, bool>)((e) => object.Equals(e.Id, this.StatoMateriale_MaterialeGrezzo))), () => this._StatoMateriale, ((System.Action<StatoMateriale>)((e) => this._StatoMateriale = e)));
                }
                return this.___StatoMateriale;
            }
        }
    }
}
