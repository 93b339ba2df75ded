/*
 * Client-side data context for the ApplicationData service, with one typed query property per
 * entity set. Each property calls the base CreateQuery with the entity set's name, and that string
 * is what links the property to the service. The element type is the matching singular entity
 * class, so Articoli yields Articolo.
 */
namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// The client context of the ApplicationData service: one query per entity set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
    public class ApplicationDataObjectContext : global::Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceContext
    {
        /// <summary>
        /// serviceRoot goes to the base context unchanged; the entity set names below are passed to
        /// CreateQuery as plain names.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public ApplicationDataObjectContext(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        
        /// <summary>
        /// CreateQuery is called on every read, so this class caches no query.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<Articolo> Articoli
        {
            get
            {
                return base.CreateQuery<Articolo>("Articoli");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<Documento> Documenti
        {
            get
            {
                return base.CreateQuery<Documento>("Documenti");
            }
        }
        
        /// <summary>
        /// The set name must match the service's name exactly; here only the first word is plural,
        /// DettagliDocumento for DettaglioDocumento.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<DettaglioDocumento> DettagliDocumento
        {
            get
            {
                return base.CreateQuery<DettaglioDocumento>("DettagliDocumento");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<Anagrafica> Anagrafiche
        {
            get
            {
                return base.CreateQuery<Anagrafica>("Anagrafiche");
            }
        }
        
        /// <summary>
        /// Both words are plural in the set name: MaterialiGrezzi holds MaterialeGrezzo entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<MaterialeGrezzo> MaterialiGrezzi
        {
            get
            {
                return base.CreateQuery<MaterialeGrezzo>("MaterialiGrezzi");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<Materiale> Materiali
        {
            get
            {
                return base.CreateQuery<Materiale>("Materiali");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<Lavorazione> Lavorazioni
        {
            get
            {
                return base.CreateQuery<Lavorazione>("Lavorazioni");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                return base.CreateQuery<DettaglioLavorazione>("DettagliLavorazione");
            }
        }
        
        /// <summary>
        /// Only the first word is plural: DettagliMaterialeArticolo holds
        /// DettaglioMaterialeArticolo entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<DettaglioMaterialeArticolo> DettagliMaterialeArticolo
        {
            get
            {
                return base.CreateQuery<DettaglioMaterialeArticolo>("DettagliMaterialeArticolo");
            }
        }
        
        /// <summary>
        /// Set name and property name agree, while the element type DettaglioCostoGenerico is
        /// singular in all three words.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<DettaglioCostoGenerico> DettagliCostiGenerici
        {
            get
            {
                return base.CreateQuery<DettaglioCostoGenerico>("DettagliCostiGenerici");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<StatoMateriale> StatiMateriale
        {
            get
            {
                return base.CreateQuery<StatoMateriale>("StatiMateriale");
            }
        }
        
        /// <summary>
        /// Same shape as the others; only the element type and the set name passed to CreateQuery
        /// change.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        public global::System.Collections.Generic.IEnumerable<TrattamentoSuperficiale> TrattamentiSuperficiali
        {
            get
            {
                return base.CreateQuery<TrattamentoSuperficiale>("TrattamentiSuperficiali");
            }
        }
    }
}
