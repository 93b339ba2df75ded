/*
 * Exposes a data service with twelve read-only entity-set properties and, for each set, a pair of
 * lookup methods that take a nullable Id and return one entity. Entity-set getters pass this
 * instance and a static Entry from PropertySetProperties to DataServiceDetails.GetValue. Lookup
 * methods read a typed query method from Details.Methods, whose getters resolve a static Entry
 * from MethodSetProperties through GetItem, then build an invocation from the Id and execute it.
 * Each static Entry pairs a name string with a private static stub that hands the framework's
 * callback a ref to the matching private Data field of one DetailsClass instance, so the entries
 * are shared by every instance while the stored state belongs to each instance. The DetailsClass
 * static constructor reads one entry from each entry class, so both sets of static fields exist
 * before any DetailsClass object is used.
 */
namespace LightSwitchApplication
{
    #region ApplicationData

    /// <summary>Represents the LightSwitch application data.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
    {
        /// <summary>For internal use only.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ApplicationData()
        {
        }
    
        #region Properties

        /// <summary>Gets the Articoli entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Articolo> Articoli
        {
            // Only a getter is declared, so no caller can assign a different Articoli set; every
            // read returns whatever the details lookup yields at that moment.
            get
            {
                // Delegates the read to the static DataServiceDetails.GetValue helper, passing
                // this service and the static PropertySetProperties.Articoli entry as the key.
                // That entry's stub is what ties the key to the per-instance _Articoli field, so
                // the property itself holds no state and ApplicationData keeps no cached copy.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.Articolo>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Articoli);
            }
        }
        
        /// <summary>Gets the Documenti entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Documento> Documenti
        {
            get
            {
                // Same lookup shape as Articoli, keyed by PropertySetProperties.Documenti; the
                // type argument Documento matches the entity type that entry is declared with, and
                // the two must be changed together so that the key and the requested element type
                // agree.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.Documento>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Documenti);
            }
        }
        
        /// <summary>Gets the DettagliDocumento entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioDocumento> DettagliDocumento
        {
            get
            {
                // Resolves DettagliDocumento through its own entry; the backing slot is the
                // _DettagliDocumento field, reached only through _DettagliDocumento_Stub, so this
                // set's storage is separate from the field of every other set.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.DettaglioDocumento>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }
        
        /// <summary>Gets the Anagrafiche entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Anagrafica> Anagrafiche
        {
            get
            {
                // Because the entry passed here is a static readonly field, the key object is the
                // same for every ApplicationData instance; GetValue tells instances apart by the
                // this argument, not by the key.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.Anagrafica>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Anagrafiche);
            }
        }
        
        /// <summary>Gets the MaterialiGrezzi entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                // Keyed by the PropertySetProperties.MaterialiGrezzi entry, whose name string
                // "MaterialiGrezzi" is identical to this property's name; every set in this class
                // keeps that same one-to-one naming between property, entry, stub and field.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.MaterialeGrezzo>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.MaterialiGrezzi);
            }
        }
        
        /// <summary>Gets the Materiali entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Materiale> Materiali
        {
            get
            {
                // Materiali and MaterialiGrezzi have separate entries, separate stubs and separate
                // backing fields, _Materiali and _MaterialiGrezzi, so the two sets are looked up
                // independently even though their names differ only by one word.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.Materiale>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Materiali);
            }
        }
        
        /// <summary>Gets the Lavorazioni entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Lavorazione> Lavorazioni
        {
            get
            {
                // The static helper is reached through DataServiceDetails closed over
                // ApplicationData and DetailsClass, the same pair of type arguments every Entry
                // type in this class carries, which is what lets the entry be accepted as a key
                // here.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.Lavorazione>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Lavorazioni);
            }
        }
        
        /// <summary>Gets the DettagliLavorazione entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                // Reading DettagliLavorazione goes through GetValue only; the
                // DettagliLavorazione_Single and DettagliLavorazione_SingleOrDefault methods do
                // not touch this getter, because they go through Details.Methods and the
                // query-method entries instead.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.DettaglioLavorazione>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliLavorazione);
            }
        }
        
        /// <summary>Gets the DettagliMaterialeArticolo entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioMaterialeArticolo> DettagliMaterialeArticolo
        {
            get
            {
                // Each read calls GetValue again rather than storing the result in
                // ApplicationData; whether repeated reads return the same EntitySet object depends
                // on what the framework keeps in the _DettagliMaterialeArticolo field it reaches
                // through the stub.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.DettaglioMaterialeArticolo>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliMaterialeArticolo);
            }
        }
        
        /// <summary>Gets the DettagliCostiGenerici entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.DettaglioCostoGenerico> DettagliCostiGenerici
        {
            get
            {
                // DettagliCostiGenerici is keyed by an entry declared with DettaglioCostoGenerico,
                // the same element type as the EntitySet returned here; the singular entity name
                // and the plural set name differ, and both spellings are used exactly as they
                // stand across the class.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.DettaglioCostoGenerico>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliCostiGenerici);
            }
        }
        
        /// <summary>Gets the StatiMateriale entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.StatoMateriale> StatiMateriale
        {
            get
            {
                // The entry classes are internal to the assembly, so public getters such as this
                // StatiMateriale one are the outward route to each set; outside code never needs
                // the Entry key itself.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.StatoMateriale>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.StatiMateriale);
            }
        }
        
        /// <summary>Gets the TrattamentiSuperficiali entity set.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.TrattamentoSuperficiale> TrattamentiSuperficiali
        {
            get
            {
                // Last of the twelve entity-set getters, all of the same shape: adding a set needs
                // a getter here, a private Data field in DetailsClass, a PropertySetProperties
                // entry and stub, and a PropertySet accessor, all with the same name so the pieces
                // line up.
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>.GetValue<LightSwitchApplication.TrattamentoSuperficiale>(this, LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.TrattamentiSuperficiali);
            }
        }
        #endregion
        
        #region Methods

        /// <summary>Invokes the ApplicationData.Articoli_Single method.</summary>
        public LightSwitchApplication.Articolo Articoli_Single(int? Id)
        {
            // Works right to left through the framework: Details.Methods yields the typed
            // MethodSet, its Articoli_Single getter returns the query method registered under the
            // MethodSetProperties.Articoli_Single entry, CreateInvocation packages the Id, the
            // explicit cast narrows that invocation to one returning Articolo, and Execute runs it
            // and supplies the return value. Nothing is cached between calls; each call builds a
            // new invocation.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Articolo>)this.Details.Methods.Articoli_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Articoli_SingleOrDefault method.</summary>
        public LightSwitchApplication.Articolo Articoli_SingleOrDefault(int? Id)
        {
            // Identical path to Articoli_Single except that the MethodSet property read, and so
            // the registered query entry, is Articoli_SingleOrDefault; any difference in what
            // comes back for an Id with no matching row is decided by that entry's query, not by
            // this wrapper.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Articolo>)this.Details.Methods.Articoli_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Documenti_Single method.</summary>
        public LightSwitchApplication.Documento Documenti_Single(int? Id)
        {
            // The nullable Id is passed to CreateInvocation unchanged, including null; this
            // wrapper does no range or null check of its own, so validation, if any, happens
            // inside the invoked query.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Documento>)this.Details.Methods.Documenti_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Documenti_SingleOrDefault method.</summary>
        public LightSwitchApplication.Documento Documenti_SingleOrDefault(int? Id)
        {
            // Returns the Execute result directly with no post-processing; the only state of this
            // ApplicationData instance consulted is its Details object, so two calls with the same
            // Id differ only if the data behind the query differs.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Documento>)this.Details.Methods.Documenti_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliDocumento_Single method.</summary>
        public LightSwitchApplication.DettaglioDocumento DettagliDocumento_Single(int? Id)
        {
            // Two distinct failures can surface here: the MethodSet getter uses an as-cast, so a
            // mismatched item arrives as null and the call to CreateInvocation throws
            // NullReferenceException, while an invocation of the wrong type fails the explicit
            // cast with InvalidCastException.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>)this.Details.Methods.DettagliDocumento_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliDocumento_SingleOrDefault method.</summary>
        public LightSwitchApplication.DettaglioDocumento DettagliDocumento_SingleOrDefault(int? Id)
        {
            // Uses the DettagliDocumento_SingleOrDefault entry, whose stub binds it to its own
            // field _DettagliDocumento_SingleOrDefault; it shares no storage with
            // DettagliDocumento_Single even though both return DettaglioDocumento.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>)this.Details.Methods.DettagliDocumento_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Anagrafiche_Single method.</summary>
        public LightSwitchApplication.Anagrafica Anagrafiche_Single(int? Id)
        {
            // A fresh invocation object is created on every call and discarded once Execute
            // returns, so concurrent or repeated lookups on Anagrafiche do not reuse one
            // invocation's arguments.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>)this.Details.Methods.Anagrafiche_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Anagrafiche_SingleOrDefault method.</summary>
        public LightSwitchApplication.Anagrafica Anagrafiche_SingleOrDefault(int? Id)
        {
            // The cast's third type argument, Anagrafica, must match the entity type of the
            // CreateScalarQueryMethod exposed by MethodSet.Anagrafiche_SingleOrDefault; changing
            // one without the other turns the cast into a runtime InvalidCastException.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>)this.Details.Methods.Anagrafiche_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.MaterialiGrezzi_Single method.</summary>
        public LightSwitchApplication.MaterialeGrezzo MaterialiGrezzi_Single(int? Id)
        {
            // Parentheses matter in this expression: the cast applies to the object returned by
            // CreateInvocation, and Execute is then called on the cast result, not the other way
            // round.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>)this.Details.Methods.MaterialiGrezzi_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.MaterialiGrezzi_SingleOrDefault method.</summary>
        public LightSwitchApplication.MaterialeGrezzo MaterialiGrezzi_SingleOrDefault(int? Id)
        {
            // SingleOrDefault lookup for MaterialeGrezzo; like the other twenty-three wrappers it
            // is synchronous from the caller's point of view, returning only once Execute has
            // produced the entity.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>)this.Details.Methods.MaterialiGrezzi_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Materiali_Single method.</summary>
        public LightSwitchApplication.Materiale Materiali_Single(int? Id)
        {
            // Looks up a Materiale, not a MaterialeGrezzo: Materiali_Single and
            // MaterialiGrezzi_Single use different entries, different fields and different return
            // types, so confusing the two names gives a compile-time type error at the call site
            // rather than a wrong row.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Materiale>)this.Details.Methods.Materiali_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Materiali_SingleOrDefault method.</summary>
        public LightSwitchApplication.Materiale Materiali_SingleOrDefault(int? Id)
        {
            // Same path as Materiali_Single with the SingleOrDefault entry; the parameter name Id
            // is carried into CreateInvocation positionally, so its name here has no effect on
            // binding.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Materiale>)this.Details.Methods.Materiali_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Lavorazioni_Single method.</summary>
        public LightSwitchApplication.Lavorazione Lavorazioni_Single(int? Id)
        {
            // Lavorazioni_Single resolves through Details.Methods, not through the Lavorazioni
            // entity-set property, so reading the set and looking up one row take separate routes
            // into the framework.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>)this.Details.Methods.Lavorazioni_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.Lavorazioni_SingleOrDefault method.</summary>
        public LightSwitchApplication.Lavorazione Lavorazioni_SingleOrDefault(int? Id)
        {
            // Each call reads Details anew; nothing in this method captures the MethodSet or the
            // query method, so the framework's current object for this instance is used every
            // time.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>)this.Details.Methods.Lavorazioni_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliLavorazione_Single method.</summary>
        public LightSwitchApplication.DettaglioLavorazione DettagliLavorazione_Single(int? Id)
        {
            // DettagliLavorazione_Single is backed by the _DettagliLavorazione_Single field
            // through its stub; the wrapper never touches that field directly, only the framework
            // does, through the ref the stub supplies.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>)this.Details.Methods.DettagliLavorazione_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliLavorazione_SingleOrDefault method.</summary>
        public LightSwitchApplication.DettaglioLavorazione DettagliLavorazione_SingleOrDefault(int? Id)
        {
            // Mirrors DettagliLavorazione_Single with the SingleOrDefault entry; the result type
            // DettaglioLavorazione is fixed by both the cast and the MethodSet property type.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>)this.Details.Methods.DettagliLavorazione_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliMaterialeArticolo_Single method.</summary>
        public LightSwitchApplication.DettaglioMaterialeArticolo DettagliMaterialeArticolo_Single(int? Id)
        {
            // Single lookup over DettagliMaterialeArticolo; as with the other wrappers the
            // argument list is exactly one nullable int, so a composite or non-integer key cannot
            // be passed through these methods.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>)this.Details.Methods.DettagliMaterialeArticolo_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliMaterialeArticolo_SingleOrDefault method.</summary>
        public LightSwitchApplication.DettaglioMaterialeArticolo DettagliMaterialeArticolo_SingleOrDefault(int? Id)
        {
            // The SingleOrDefault counterpart for DettaglioMaterialeArticolo; its query method
            // comes from MethodSet.DettagliMaterialeArticolo_SingleOrDefault, which in turn looks
            // up the same-named MethodSetProperties entry.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>)this.Details.Methods.DettagliMaterialeArticolo_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliCostiGenerici_Single method.</summary>
        public LightSwitchApplication.DettaglioCostoGenerico DettagliCostiGenerici_Single(int? Id)
        {
            // DettagliCostiGenerici_Single returns a DettaglioCostoGenerico; a null from the
            // MethodSet getter, caused by an item of another type under that entry, fails here
            // rather than inside the getter.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>)this.Details.Methods.DettagliCostiGenerici_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.DettagliCostiGenerici_SingleOrDefault method.</summary>
        public LightSwitchApplication.DettaglioCostoGenerico DettagliCostiGenerici_SingleOrDefault(int? Id)
        {
            // SingleOrDefault wrapper for DettagliCostiGenerici; the explicit cast and the as-cast
            // in the getter both name DettaglioCostoGenerico, keeping the entity type consistent
            // along the whole chain.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>)this.Details.Methods.DettagliCostiGenerici_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.StatiMateriale_Single method.</summary>
        public LightSwitchApplication.StatoMateriale StatiMateriale_Single(int? Id)
        {
            // Fetches one StatoMateriale through the StatiMateriale_Single entry; the wrapper adds
            // no caching, so a screen calling it repeatedly triggers one invocation per call.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>)this.Details.Methods.StatiMateriale_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.StatiMateriale_SingleOrDefault method.</summary>
        public LightSwitchApplication.StatoMateriale StatiMateriale_SingleOrDefault(int? Id)
        {
            // Same chain as StatiMateriale_Single with the SingleOrDefault entry and field; the
            // two wrappers differ in that one member name only.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>)this.Details.Methods.StatiMateriale_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.TrattamentiSuperficiali_Single method.</summary>
        public LightSwitchApplication.TrattamentoSuperficiale TrattamentiSuperficiali_Single(int? Id)
        {
            // Single lookup for TrattamentoSuperficiale, resolved through the
            // TrattamentiSuperficiali_Single entry and its stub-bound field
            // _TrattamentiSuperficiali_Single.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>)this.Details.Methods.TrattamentiSuperficiali_Single.CreateInvocation(Id)).Execute();
        }
        
        /// <summary>Invokes the ApplicationData.TrattamentiSuperficiali_SingleOrDefault method.</summary>
        public LightSwitchApplication.TrattamentoSuperficiale TrattamentiSuperficiali_SingleOrDefault(int? Id)
        {
            // Last of the twenty-four lookup wrappers, two per entity set; adding a set's lookups
            // means a wrapper here, a MethodSet getter, two MethodSetProperties entries with stubs
            // and two private Data fields, all sharing the same name.
            return ((global::Microsoft.LightSwitch.Details.Framework.Base.MethodInvocation<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>)this.Details.Methods.TrattamentiSuperficiali_SingleOrDefault.CreateInvocation(Id)).Execute();
        }
        #endregion
    
        #region DetailsClass

        /// <summary>For internal use only.</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.ApplicationData.DetailsClass.PropertySet, LightSwitchApplication.ApplicationData.DetailsClass.MethodSet>
        {
            #region Fields

            /// <summary>
            /// Per-instance slot for the Articoli entity-set property; the only code that names it
            /// is PropertySetProperties._Articoli_Stub, which passes it by ref so the framework can
            /// read or assign it. The attribute hides it from debugger variable windows.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data _Articoli;

            /// <summary>
            /// Backing slot for Documenti, written and read only through _Documenti_Stub; being an
            /// instance field, each DetailsClass object has its own Documenti state.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data _Documenti;

            /// <summary>
            /// Slot for the DettagliDocumento set, reached through _DettagliDocumento_Stub; its
            /// Data type is closed over DettaglioDocumento, matching the entry and the public
            /// EntitySet property.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data _DettagliDocumento;

            /// <summary>
            /// Anagrafiche storage; the field starts with its default value when a DetailsClass is
            /// created, since the public constructor assigns nothing, so any initialization happens
            /// through the stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data _Anagrafiche;

            /// <summary>
            /// Holds the MaterialiGrezzi set's state for this details instance; kept separate from
            /// _Materiali below so the two sets never overwrite each other's data.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data _MaterialiGrezzi;

            /// <summary>
            /// Materiali storage, bound by _Materiali_Stub; the field's Data type uses Materiale,
            /// not MaterialeGrezzo, which keeps it from being handed to the wrong stub at compile
            /// time.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data _Materiali;

            /// <summary>
            /// Lavorazioni slot, accessed only by ref through _Lavorazioni_Stub; there is no
            /// property or method in DetailsClass that reads it directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data _Lavorazioni;

            /// <summary>
            /// DettagliLavorazione state for this instance; reached through
            /// _DettagliLavorazione_Stub and keyed by the PropertySetProperties.DettagliLavorazione
            /// entry.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data _DettagliLavorazione;

            /// <summary>
            /// DettagliMaterialeArticolo storage, paired one-to-one with
            /// _DettagliMaterialeArticolo_Stub; like every field here it is private, so the stub
            /// inside the nested class is the access path.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data _DettagliMaterialeArticolo;

            /// <summary>
            /// Slot for DettagliCostiGenerici; its element type DettaglioCostoGenerico is the one
            /// the public DettagliCostiGenerici property returns as an EntitySet.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data _DettagliCostiGenerici;

            /// <summary>
            /// StatiMateriale storage for this details instance, written only through the ref
            /// passed by _StatiMateriale_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data _StatiMateriale;

            /// <summary>
            /// Last of the twelve entity-set slots; TrattamentiSuperficiali state, reached through
            /// _TrattamentiSuperficiali_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data _TrattamentiSuperficiali;

            /// <summary>
            /// Per-instance state of the Articoli_Single query method, a different Data type from
            /// the entity-set slots above; _Articoli_Single_Stub in MethodSetProperties is the only
            /// code that passes it on.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data _Articoli_Single;

            /// <summary>
            /// State for Articoli_SingleOrDefault, separate from _Articoli_Single, so the two
            /// lookups over Articolo keep independent framework state.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data _Articoli_SingleOrDefault;

            /// <summary>
            /// Documenti_Single state, bound by _Documenti_Single_Stub; its Data type is closed
            /// over Documento, the type that wrapper returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data _Documenti_Single;

            /// <summary>
            /// Documenti_SingleOrDefault state, reached only through
            /// _Documenti_SingleOrDefault_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data _Documenti_SingleOrDefault;

            /// <summary>
            /// State of DettagliDocumento_Single, reached by ref through its stub; private like
            /// every other field in DetailsClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data _DettagliDocumento_Single;

            /// <summary>
            /// DettagliDocumento_SingleOrDefault state; kept apart from the Single variant's field
            /// above.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data _DettagliDocumento_SingleOrDefault;

            /// <summary>
            /// Anagrafiche_Single state; left at its default by the constructor and filled, if at
            /// all, by the framework through _Anagrafiche_Single_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data _Anagrafiche_Single;

            /// <summary>
            /// Anagrafiche_SingleOrDefault state, bound through _Anagrafiche_SingleOrDefault_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data _Anagrafiche_SingleOrDefault;

            /// <summary>
            /// MaterialiGrezzi_Single state, typed for MaterialeGrezzo and reached through its
            /// matching stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data _MaterialiGrezzi_Single;

            /// <summary>
            /// MaterialiGrezzi_SingleOrDefault state; separate from both the Single field and the
            /// Materiali query fields that follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data _MaterialiGrezzi_SingleOrDefault;

            /// <summary>
            /// Materiali_Single state, typed for Materiale; its stub is _Materiali_Single_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data _Materiali_Single;

            /// <summary>
            /// Materiali_SingleOrDefault state, reached through _Materiali_SingleOrDefault_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data _Materiali_SingleOrDefault;

            /// <summary>
            /// Lavorazioni_Single state for this details instance, bound by
            /// _Lavorazioni_Single_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data _Lavorazioni_Single;

            /// <summary>
            /// Lavorazioni_SingleOrDefault state; like every query field it is hidden from debugger
            /// variable windows by the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data _Lavorazioni_SingleOrDefault;

            /// <summary>
            /// DettagliLavorazione_Single state, typed for DettaglioLavorazione.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data _DettagliLavorazione_Single;

            /// <summary>
            /// DettagliLavorazione_SingleOrDefault state, reached through its own stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data _DettagliLavorazione_SingleOrDefault;

            /// <summary>
            /// DettagliMaterialeArticolo_Single state, bound by
            /// _DettagliMaterialeArticolo_Single_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data _DettagliMaterialeArticolo_Single;

            /// <summary>
            /// DettagliMaterialeArticolo_SingleOrDefault state; separate from the Single variant's
            /// field.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data _DettagliMaterialeArticolo_SingleOrDefault;

            /// <summary>
            /// DettagliCostiGenerici_Single state, typed for DettaglioCostoGenerico.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data _DettagliCostiGenerici_Single;

            /// <summary>
            /// DettagliCostiGenerici_SingleOrDefault state, reached through
            /// _DettagliCostiGenerici_SingleOrDefault_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data _DettagliCostiGenerici_SingleOrDefault;

            /// <summary>
            /// StatiMateriale_Single state, bound by its stub in MethodSetProperties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data _StatiMateriale_Single;

            /// <summary>
            /// StatiMateriale_SingleOrDefault state for this details instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data _StatiMateriale_SingleOrDefault;

            /// <summary>
            /// TrattamentiSuperficiali_Single state, typed for TrattamentoSuperficiale.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data _TrattamentiSuperficiali_Single;

            /// <summary>
            /// Last of the twenty-four query-method slots, two per entity set; with the twelve
            /// entity-set slots that makes thirty-six private Data fields, each matched by exactly
            /// one stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data _TrattamentiSuperficiali_SingleOrDefault;
            #endregion

            #region Constructors

            /// <summary>
            /// Runs once, before the first DetailsClass instance is created or any of its static
            /// members is used. It exists only to read the two entry fields below; the locals are
            /// never used afterwards, so the reads themselves are the work.
            /// </summary>
            static DetailsClass()
            {
                // Reading a static field of MethodSetProperties runs that class's static field
                // initializers first, so all twenty-four method entries, each with its name and
                // stub delegate, exist once this line completes.
                Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry Articoli_Single_Entry = LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Articoli_Single;
                // Same for PropertySetProperties: this read guarantees its twelve entity-set
                // entries are built. Without either line, nothing here would ensure that class is
                // initialized by the time DetailsClass is.
                Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry Articoli_Entry = LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Articoli;
            }
            
            /// <summary>For internal use only.</summary>
            public DetailsClass()
            {
            }
            #endregion
    
            #region Properties

            /// <summary>
            /// Hides the base Methods property with new to expose it as the nested MethodSet type,
            /// which carries the typed query-method getters the ApplicationData wrappers call
            /// through Details.Methods.
            /// </summary>
            public new LightSwitchApplication.ApplicationData.DetailsClass.MethodSet Methods
            {
                get
                {
                    // No cast is needed: the base class is declared with MethodSet as a type
                    // argument, so base.Methods already has this type; the new member only changes
                    // which declaration callers see, not which object they get.
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Hides the base Properties with the nested PropertySet type, giving typed access to
            /// the twelve entity-set property objects by name.
            /// </summary>
            public new LightSwitchApplication.ApplicationData.DetailsClass.PropertySet Properties
            {
                get
                {
                    // Returns the base object unchanged; as with Methods, the base class's
                    // PropertySet type argument makes the result already of the declared type.
                    return base.Properties;
                }
            }
            #endregion
    
            #region MethodSet

            /// <summary>For internal use only.</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, ApplicationData.DetailsClass>
            {
                #region Constructors
                
                /// <summary>For internal use only.</summary>
                public MethodSet()
                {
                }
                #endregion
                
                #region Properties
                /// <summary>
                /// Typed accessor for the Articoli_Single query method. GetItem looks it up by the
                /// static MethodSetProperties entry and the as-cast narrows it; if the item is of
                /// another type the result is null rather than an exception, and the
                /// ApplicationData wrapper then fails when it calls CreateInvocation.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo> Articoli_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Articoli_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>;
                    }
                }
                
                /// <summary>
                /// Articoli_SingleOrDefault accessor, keyed by the same-named entry; its declared
                /// type is identical to Articoli_Single's, so only the entry distinguishes the two.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo> Articoli_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Articoli_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>;
                    }
                }
                
                /// <summary>
                /// Documenti_Single accessor; GetItem is called on each read, so the getter stores
                /// nothing in MethodSet itself.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento> Documenti_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Documenti_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>;
                    }
                }
                
                /// <summary>
                /// Documenti_SingleOrDefault accessor, resolved through
                /// MethodSetProperties.Documenti_SingleOrDefault.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento> Documenti_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Documenti_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>;
                    }
                }
                
                /// <summary>
                /// DettagliDocumento_Single accessor; the type in the as-cast must stay identical
                /// to the property type, or the getter would always yield null.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento> DettagliDocumento_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliDocumento_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }
                
                /// <summary>
                /// DettagliDocumento_SingleOrDefault accessor, looked up by its own entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento> DettagliDocumento_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliDocumento_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }
                
                /// <summary>
                /// Anagrafiche_Single accessor; the entry passed to GetItem is a static field,
                /// shared by every MethodSet object, while the item returned belongs to this set.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica> Anagrafiche_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Anagrafiche_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>;
                    }
                }
                
                /// <summary>
                /// Anagrafiche_SingleOrDefault accessor, keyed by
                /// MethodSetProperties.Anagrafiche_SingleOrDefault.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica> Anagrafiche_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Anagrafiche_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>;
                    }
                }
                
                /// <summary>
                /// MaterialiGrezzi_Single accessor, typed for MaterialeGrezzo.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.MaterialiGrezzi_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>;
                    }
                }
                
                /// <summary>
                /// MaterialiGrezzi_SingleOrDefault accessor; separate entry from the Single variant
                /// above.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.MaterialiGrezzi_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>;
                    }
                }
                
                /// <summary>
                /// Materiali_Single accessor, typed for Materiale and keyed by a different entry
                /// from MaterialiGrezzi_Single.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale> Materiali_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Materiali_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>;
                    }
                }
                
                /// <summary>
                /// Materiali_SingleOrDefault accessor, resolved through its same-named entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale> Materiali_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Materiali_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>;
                    }
                }
                
                /// <summary>
                /// Lavorazioni_Single accessor; like every getter here it is read-only, so the
                /// registered query method cannot be replaced through MethodSet.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione> Lavorazioni_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Lavorazioni_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>;
                    }
                }
                
                /// <summary>
                /// Lavorazioni_SingleOrDefault accessor, keyed by
                /// MethodSetProperties.Lavorazioni_SingleOrDefault.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione> Lavorazioni_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.Lavorazioni_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>;
                    }
                }
                
                /// <summary>
                /// DettagliLavorazione_Single accessor, typed for DettaglioLavorazione.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliLavorazione_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>;
                    }
                }
                
                /// <summary>
                /// DettagliLavorazione_SingleOrDefault accessor via its own entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliLavorazione_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>;
                    }
                }
                
                /// <summary>
                /// DettagliMaterialeArticolo_Single accessor, resolved by GetItem on each read.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo> DettagliMaterialeArticolo_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliMaterialeArticolo_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>;
                    }
                }
                
                /// <summary>
                /// DettagliMaterialeArticolo_SingleOrDefault accessor, keyed by the matching entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo> DettagliMaterialeArticolo_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliMaterialeArticolo_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>;
                    }
                }
                
                /// <summary>
                /// DettagliCostiGenerici_Single accessor, typed for DettaglioCostoGenerico.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico> DettagliCostiGenerici_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliCostiGenerici_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>;
                    }
                }
                
                /// <summary>
                /// DettagliCostiGenerici_SingleOrDefault accessor via its same-named entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico> DettagliCostiGenerici_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.DettagliCostiGenerici_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>;
                    }
                }
                
                /// <summary>
                /// StatiMateriale_Single accessor; the as-cast type StatoMateriale matches the
                /// entity the wrapper returns.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale> StatiMateriale_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.StatiMateriale_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>;
                    }
                }
                
                /// <summary>
                /// StatiMateriale_SingleOrDefault accessor, keyed by
                /// MethodSetProperties.StatiMateriale_SingleOrDefault.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale> StatiMateriale_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.StatiMateriale_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>;
                    }
                }
                
                /// <summary>
                /// TrattamentiSuperficiali_Single accessor, typed for TrattamentoSuperficiale.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale> TrattamentiSuperficiali_Single
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.TrattamentiSuperficiali_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>;
                    }
                }
                
                /// <summary>
                /// Last of the twenty-four query-method accessors; each pairs one
                /// MethodSetProperties entry with the typed result the ApplicationData wrapper
                /// casts and executes.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale> TrattamentiSuperficiali_SingleOrDefault
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties.TrattamentiSuperficiali_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>;
                    }
                }
                #endregion
            }
            #endregion
    
            #region PropertySet

            /// <summary>For internal use only.</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, ApplicationData.DetailsClass>
            {
                #region Constructors
                
                /// <summary>For internal use only.</summary>
                public PropertySet()
                {
                }
                #endregion
                
                #region Properties
                /// <summary>
                /// Typed accessor for the Articoli entity-set property object, looked up by the
                /// static PropertySetProperties.Articoli entry; the as-cast yields null instead of
                /// throwing if the stored item has another type. ApplicationData's own Articoli
                /// getter does not use this accessor, going through GetValue instead.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo> Articoli
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Articoli) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>;
                    }
                }
                
                /// <summary>
                /// Documenti entity-set property accessor, keyed by the same-named entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento> Documenti
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Documenti) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>;
                    }
                }
                
                /// <summary>
                /// DettagliDocumento accessor; GetItem runs on every read and nothing is kept in
                /// PropertySet.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento> DettagliDocumento
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliDocumento) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>;
                    }
                }
                
                /// <summary>
                /// Anagrafiche accessor, resolved through PropertySetProperties.Anagrafiche.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica> Anagrafiche
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Anagrafiche) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>;
                    }
                }
                
                /// <summary>
                /// MaterialiGrezzi accessor, typed for MaterialeGrezzo.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo> MaterialiGrezzi
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.MaterialiGrezzi) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>;
                    }
                }
                
                /// <summary>
                /// Materiali accessor, typed for Materiale and keyed separately from
                /// MaterialiGrezzi.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale> Materiali
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Materiali) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>;
                    }
                }
                
                /// <summary>
                /// Lavorazioni accessor; read-only, so the property object cannot be swapped
                /// through PropertySet.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione> Lavorazioni
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.Lavorazioni) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>;
                    }
                }
                
                /// <summary>
                /// DettagliLavorazione accessor via its same-named entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione> DettagliLavorazione
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliLavorazione) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>;
                    }
                }
                
                /// <summary>
                /// DettagliMaterialeArticolo accessor, typed for DettaglioMaterialeArticolo.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo> DettagliMaterialeArticolo
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliMaterialeArticolo) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>;
                    }
                }
                
                /// <summary>
                /// DettagliCostiGenerici accessor, typed for DettaglioCostoGenerico.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico> DettagliCostiGenerici
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.DettagliCostiGenerici) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>;
                    }
                }
                
                /// <summary>
                /// StatiMateriale accessor, keyed by PropertySetProperties.StatiMateriale.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale> StatiMateriale
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.StatiMateriale) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>;
                    }
                }
                
                /// <summary>
                /// Last of the twelve entity-set accessors; the cast type must stay identical to
                /// the property type or the getter would always return null.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale> TrattamentiSuperficiali
                {
                    get
                    {
                        return this.GetItem(global::LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties.TrattamentiSuperficiali) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>;
                    }
                }
                #endregion
            }
            #endregion
    
            #region MethodSetProperties

            /// <summary>
            /// Holds only static state: one Entry per query method plus the private stubs the
            /// entries point to. The class is internal, so outside the assembly these keys are
            /// reachable only indirectly through MethodSet and ApplicationData.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class MethodSetProperties
            {
                /// <summary>
                /// Instances carry no state; the static readonly entries below are initialized by
                /// the type initializer, independently of any constructor call.
                /// </summary>
                public MethodSetProperties()
                {
                }

                /// <summary>
                /// Key for the Articoli_Single query method: the name string matches the member it
                /// backs, and the DetailsStub wraps _Articoli_Single_Stub, which is how the
                /// framework reaches the per-instance _Articoli_Single field without knowing the
                /// field by name.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry Articoli_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry("Articoli_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Articoli_Single_Stub));

                /// <summary>
                /// Key for Articoli_SingleOrDefault, built the same way with its own stub; the name
                /// and stub must both refer to the SingleOrDefault variant, or that method would be
                /// bound to the Single field.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry Articoli_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry("Articoli_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Articoli_SingleOrDefault_Stub));

                /// <summary>
                /// Documenti_Single key; as a static readonly field it is created once per
                /// application domain and shared by all DetailsClass instances.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry Documenti_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry("Documenti_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Documenti_Single_Stub));

                /// <summary>
                /// Documenti_SingleOrDefault key, wrapping _Documenti_SingleOrDefault_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry Documenti_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry("Documenti_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Documenti_SingleOrDefault_Stub));

                /// <summary>
                /// DettagliDocumento_Single key; the method group passed to DetailsStub converts to
                /// a delegate regardless of where the stub method is declared in the class.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry DettagliDocumento_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry("DettagliDocumento_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliDocumento_Single_Stub));

                /// <summary>
                /// DettagliDocumento_SingleOrDefault key, wrapping its matching stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry DettagliDocumento_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry("DettagliDocumento_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliDocumento_SingleOrDefault_Stub));

                /// <summary>
                /// Anagrafiche_Single key, name "Anagrafiche_Single", stub
                /// _Anagrafiche_Single_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry Anagrafiche_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry("Anagrafiche_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Anagrafiche_Single_Stub));

                /// <summary>
                /// Anagrafiche_SingleOrDefault key, wrapping _Anagrafiche_SingleOrDefault_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry Anagrafiche_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry("Anagrafiche_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Anagrafiche_SingleOrDefault_Stub));

                /// <summary>
                /// MaterialiGrezzi_Single key, typed for MaterialeGrezzo on both the Entry and the
                /// stub's Data type.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry MaterialiGrezzi_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry("MaterialiGrezzi_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._MaterialiGrezzi_Single_Stub));

                /// <summary>
                /// MaterialiGrezzi_SingleOrDefault key with its own stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry MaterialiGrezzi_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry("MaterialiGrezzi_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._MaterialiGrezzi_SingleOrDefault_Stub));

                /// <summary>
                /// Materiali_Single key, typed for Materiale; kept apart from the MaterialiGrezzi
                /// entries by both name and type.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry Materiali_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry("Materiali_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Materiali_Single_Stub));

                /// <summary>
                /// Materiali_SingleOrDefault key, wrapping _Materiali_SingleOrDefault_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry Materiali_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry("Materiali_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Materiali_SingleOrDefault_Stub));

                /// <summary>
                /// Lavorazioni_Single key, read by MethodSet.Lavorazioni_Single through GetItem.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry Lavorazioni_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry("Lavorazioni_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Lavorazioni_Single_Stub));

                /// <summary>
                /// Lavorazioni_SingleOrDefault key, wrapping its matching stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry Lavorazioni_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry("Lavorazioni_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._Lavorazioni_SingleOrDefault_Stub));

                /// <summary>
                /// DettagliLavorazione_Single key, typed for DettaglioLavorazione.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry DettagliLavorazione_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry("DettagliLavorazione_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliLavorazione_Single_Stub));

                /// <summary>
                /// DettagliLavorazione_SingleOrDefault key, wrapping
                /// _DettagliLavorazione_SingleOrDefault_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry DettagliLavorazione_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry("DettagliLavorazione_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliLavorazione_SingleOrDefault_Stub));

                /// <summary>
                /// DettagliMaterialeArticolo_Single key with its own stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry DettagliMaterialeArticolo_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry("DettagliMaterialeArticolo_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliMaterialeArticolo_Single_Stub));

                /// <summary>
                /// DettagliMaterialeArticolo_SingleOrDefault key, wrapping the matching stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry DettagliMaterialeArticolo_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry("DettagliMaterialeArticolo_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliMaterialeArticolo_SingleOrDefault_Stub));

                /// <summary>
                /// DettagliCostiGenerici_Single key, typed for DettaglioCostoGenerico.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry DettagliCostiGenerici_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry("DettagliCostiGenerici_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliCostiGenerici_Single_Stub));

                /// <summary>
                /// DettagliCostiGenerici_SingleOrDefault key with its own stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry DettagliCostiGenerici_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry("DettagliCostiGenerici_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._DettagliCostiGenerici_SingleOrDefault_Stub));

                /// <summary>
                /// StatiMateriale_Single key, name "StatiMateriale_Single".
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry StatiMateriale_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry("StatiMateriale_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._StatiMateriale_Single_Stub));

                /// <summary>
                /// StatiMateriale_SingleOrDefault key, wrapping
                /// _StatiMateriale_SingleOrDefault_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry StatiMateriale_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry("StatiMateriale_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._StatiMateriale_SingleOrDefault_Stub));

                /// <summary>
                /// TrattamentiSuperficiali_Single key, typed for TrattamentoSuperficiale.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry TrattamentiSuperficiali_Single = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry("TrattamentiSuperficiali_Single", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._TrattamentiSuperficiali_Single_Stub));

                /// <summary>
                /// Last of the twenty-four query-method keys; the DetailsClass static constructor
                /// reads Articoli_Single from this class, which initializes all of them together.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry TrattamentiSuperficiali_SingleOrDefault = new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry("TrattamentiSuperficiali_SingleOrDefault", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.MethodSetProperties._TrattamentiSuperficiali_SingleOrDefault_Stub));

                /// <summary>
                /// Stub behind the Articoli_Single entry. The framework calls it with a callback c,
                /// a DetailsClass instance d and an opaque state object sf, and the stub is the one
                /// place that knows which private field of d belongs to this entry.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Articoli_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Passing d._Articoli_Single by ref lets the callback assign the field on this
                    // very instance; passed by value, any assignment the callback made would be
                    // lost when it returned. sf is forwarded untouched.
                    c(d, ref d._Articoli_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Articoli_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Hands the callback a ref to _Articoli_SingleOrDefault on d; the instance is
                    // passed too, so the callback receives both the owner and the slot.
                    c(d, ref d._Articoli_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Documenti_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds the Documenti_Single entry to d's _Documenti_Single field by ref.
                    c(d, ref d._Documenti_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Documenti_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Documenti_SingleOrDefault to its own field; pointing it at the Single
                    // field would make the two methods share state.
                    c(d, ref d._Documenti_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliDocumento_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliDocumento_Single on d, with the state object forwarded
                    // unchanged.
                    c(d, ref d._DettagliDocumento_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliDocumento_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliDocumento_SingleOrDefault on d.
                    c(d, ref d._DettagliDocumento_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Anagrafiche_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Anagrafiche_Single to d's matching field; the stub is static, so all
                    // per-instance state comes from the d argument.
                    c(d, ref d._Anagrafiche_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Anagrafiche_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _Anagrafiche_SingleOrDefault on d.
                    c(d, ref d._Anagrafiche_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _MaterialiGrezzi_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds MaterialiGrezzi_Single to its field; the callback's Data type is
                    // closed over MaterialeGrezzo, so only a field of that type compiles here.
                    c(d, ref d._MaterialiGrezzi_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _MaterialiGrezzi_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _MaterialiGrezzi_SingleOrDefault on d.
                    c(d, ref d._MaterialiGrezzi_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Materiali_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Materiali_Single to d's _Materiali_Single field.
                    c(d, ref d._Materiali_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Materiali_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _Materiali_SingleOrDefault on d, with sf forwarded untouched.
                    c(d, ref d._Materiali_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Lavorazioni_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Lavorazioni_Single to d's matching field by ref.
                    c(d, ref d._Lavorazioni_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Lavorazioni_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _Lavorazioni_SingleOrDefault on d.
                    c(d, ref d._Lavorazioni_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliLavorazione_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds DettagliLavorazione_Single to its field on d.
                    c(d, ref d._DettagliLavorazione_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliLavorazione_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliLavorazione_SingleOrDefault on d.
                    c(d, ref d._DettagliLavorazione_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliMaterialeArticolo_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds DettagliMaterialeArticolo_Single to its field; being private static,
                    // the stub is reachable only through the delegate in its entry.
                    c(d, ref d._DettagliMaterialeArticolo_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliMaterialeArticolo_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliMaterialeArticolo_SingleOrDefault on d.
                    c(d, ref d._DettagliMaterialeArticolo_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliCostiGenerici_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds DettagliCostiGenerici_Single to d's matching field.
                    c(d, ref d._DettagliCostiGenerici_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliCostiGenerici_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliCostiGenerici_SingleOrDefault on d.
                    c(d, ref d._DettagliCostiGenerici_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _StatiMateriale_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds StatiMateriale_Single to its field on d.
                    c(d, ref d._StatiMateriale_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _StatiMateriale_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _StatiMateriale_SingleOrDefault on d.
                    c(d, ref d._StatiMateriale_SingleOrDefault, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _TrattamentiSuperficiali_Single_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds TrattamentiSuperficiali_Single to d's matching field by ref.
                    c(d, ref d._TrattamentiSuperficiali_Single, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _TrattamentiSuperficiali_SingleOrDefault_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Last of the twenty-four query-method stubs; each forwards exactly one field,
                    // so every query-method field in DetailsClass has exactly one stub.
                    c(d, ref d._TrattamentiSuperficiali_SingleOrDefault, sf);
                }
            }
            #endregion
            
            #region PropertySetProperties

            /// <summary>
            /// Static keys for the twelve entity-set properties, built like MethodSetProperties:
            /// each Entry pairs a name with a stub bound to one DetailsClass field.
            /// ApplicationData's public getters and PropertySet both look sets up through these
            /// keys.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal class PropertySetProperties
            {
                #region Constructors
                
                /// <summary>For internal use only.</summary>
                public PropertySetProperties()
                {
                }
                #endregion
                
                #region Properties
                
                /// <summary>
                /// Articoli key; the ApplicationData.Articoli getter passes it to GetValue and
                /// PropertySet.Articoli passes it to GetItem, so both routes end at the same
                /// _Articoli field through _Articoli_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry Articoli = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Entry("Articoli", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._Articoli_Stub));

                /// <summary>
                /// Documenti key, name "Documenti", wrapping _Documenti_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry Documenti = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Entry("Documenti", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._Documenti_Stub));

                /// <summary>
                /// DettagliDocumento key, typed for DettaglioDocumento on both the Entry and the
                /// stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry DettagliDocumento = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Entry("DettagliDocumento", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._DettagliDocumento_Stub));

                /// <summary>
                /// Anagrafiche key; static readonly, so one instance is shared by every data
                /// service in the application domain.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry Anagrafiche = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Entry("Anagrafiche", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._Anagrafiche_Stub));

                /// <summary>
                /// MaterialiGrezzi key, wrapping _MaterialiGrezzi_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry MaterialiGrezzi = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Entry("MaterialiGrezzi", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._MaterialiGrezzi_Stub));

                /// <summary>
                /// Materiali key, kept apart from MaterialiGrezzi by both name and entity type.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry Materiali = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Entry("Materiali", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._Materiali_Stub));

                /// <summary>
                /// Lavorazioni key with its own stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry Lavorazioni = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Entry("Lavorazioni", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._Lavorazioni_Stub));

                /// <summary>
                /// DettagliLavorazione key, typed for DettaglioLavorazione.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry DettagliLavorazione = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Entry("DettagliLavorazione", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._DettagliLavorazione_Stub));

                /// <summary>
                /// DettagliMaterialeArticolo key, wrapping its matching stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry DettagliMaterialeArticolo = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Entry("DettagliMaterialeArticolo", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._DettagliMaterialeArticolo_Stub));

                /// <summary>
                /// DettagliCostiGenerici key, typed for DettaglioCostoGenerico.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry DettagliCostiGenerici = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Entry("DettagliCostiGenerici", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._DettagliCostiGenerici_Stub));

                /// <summary>
                /// StatiMateriale key, wrapping _StatiMateriale_Stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry StatiMateriale = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Entry("StatiMateriale", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._StatiMateriale_Stub));

                /// <summary>
                /// TrattamentiSuperficiali key; the DetailsClass static constructor reads Articoli
                /// from this class, which builds all twelve keys together.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry TrattamentiSuperficiali = new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Entry("TrattamentiSuperficiali", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data>(LightSwitchApplication.ApplicationData.DetailsClass.PropertySetProperties._TrattamentiSuperficiali_Stub));
                #endregion

                /// <summary>
                /// Stub behind the Articoli entity-set entry; same contract as the query-method
                /// stubs: callback, owning DetailsClass instance, and an opaque state object
                /// forwarded as is.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Articoli_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Articolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // The ref argument lets the callback fill or replace d._Articoli in place,
                    // which is how the entity set ends up stored per instance while the entry
                    // stays static.
                    c(d, ref d._Articoli, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Documenti_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Documento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds the Documenti entry to d's _Documenti field by ref.
                    c(d, ref d._Documenti, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliDocumento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioDocumento>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliDocumento on d, with sf forwarded untouched.
                    c(d, ref d._DettagliDocumento, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Anagrafiche_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Anagrafica>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Anagrafiche to d's matching field; all per-instance state comes from
                    // the d argument, since the stub is static.
                    c(d, ref d._Anagrafiche, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _MaterialiGrezzi_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.MaterialeGrezzo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _MaterialiGrezzi on d.
                    c(d, ref d._MaterialiGrezzi, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Materiali_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Materiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds Materiali to _Materiali; the Data type is closed over Materiale, so
                    // the MaterialiGrezzi field would not compile here.
                    c(d, ref d._Materiali, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _Lavorazioni_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.Lavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _Lavorazioni on d.
                    c(d, ref d._Lavorazioni, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliLavorazione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioLavorazione>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds DettagliLavorazione to its field on d.
                    c(d, ref d._DettagliLavorazione, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliMaterialeArticolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioMaterialeArticolo>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _DettagliMaterialeArticolo on d.
                    c(d, ref d._DettagliMaterialeArticolo, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _DettagliCostiGenerici_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.DettaglioCostoGenerico>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Binds DettagliCostiGenerici to d's matching field.
                    c(d, ref d._DettagliCostiGenerici, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _StatiMateriale_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.StatoMateriale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Ref to _StatiMateriale on d.
                    c(d, ref d._StatiMateriale, sf);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private static void _TrattamentiSuperficiali_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.ApplicationData, LightSwitchApplication.ApplicationData.DetailsClass, LightSwitchApplication.TrattamentoSuperficiale>.Data> c, LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
                {
                    // Last of the twelve entity-set stubs; with the twenty-four query-method
                    // stubs, every one of the thirty-six private fields in DetailsClass is reached
                    // by exactly one stub.
                    c(d, ref d._TrattamentiSuperficiali, sf);
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
