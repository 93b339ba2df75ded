namespace LightSwitchApplication
{
    /// <summary>
    /// Screen of six linked properties. DettagliDocumento is the root list, and DettagliLavorazione
    /// follows its selected row. Articolo is that row's Articolo, looked up again by Id.
    /// DettaglioMaterialeArticolo, DettagliCostiGenerici and Cronologia all follow Articolo. Every
    /// query past the root yields null while its source is absent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class CodaProduzione : global::Microsoft.LightSwitch.Framework.Client.ScreenObject<CodaProduzione, CodaProduzione.DetailsClass>
    {
    
        /// <summary>
        /// Private, so CreateInstance is the only way in. Initialize ties this screen to its
        /// DetailsClass, which the property getters read through.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private CodaProduzione() : 
                base("LightSwitchApplication:CodaProduzione")
        {
            Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.Initialize(this);
        }
    
        /// <summary>
        /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static CodaProduzione CreateInstance()
        {
            return new CodaProduzione();
        }

        /// <summary>
        /// Hides the inherited member with the typed current application; the value does not depend
        /// on this screen.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private new LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        /// <summary>
        /// Hides the inherited member with the typed workspace. The cast throws if the details
        /// carry a workspace of another type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        private new LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)((Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace;
            }
        }


        /// <summary>
        /// Holds the DettaglioDocumento rows whose Documento has Archiviato set to false; see
        /// DettagliDocumentoQuery for the filter and order.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<DettaglioDocumento> DettagliDocumento
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<DettaglioDocumento>(this, CodaProduzione.DetailsClass.PropertySetProperties.DettagliDocumento);
            }
        }

        /// <summary>
        /// Holds the DettagliLavorazione of the row selected in DettagliDocumento. While nothing is
        /// selected, its query is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<DettaglioLavorazione> DettagliLavorazione
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<DettaglioLavorazione>(this, CodaProduzione.DetailsClass.PropertySetProperties.DettagliLavorazione);
            }
        }

        /// <summary>
        /// A single Articolo, not a collection: the one on the row selected in DettagliDocumento.
        /// Three collections below depend on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::LightSwitchApplication.Articolo Articolo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<LightSwitchApplication.Articolo>(this, CodaProduzione.DetailsClass.PropertySetProperties.Articolo);
            }
        }

        /// <summary>
        /// Rows of the current Articolo only. The query is null while Articolo is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<DettaglioMaterialeArticolo>(this, CodaProduzione.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo);
            }
        }

        /// <summary>
        /// Same dependency as DettaglioMaterialeArticolo: it follows Articolo and has a null query
        /// without one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<DettaglioCostoGenerico> DettagliCostiGenerici
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<DettaglioCostoGenerico>(this, CodaProduzione.DetailsClass.PropertySetProperties.DettagliCostiGenerici);
            }
        }

        /// <summary>
        /// Same entity type as DettagliDocumento but a different source. It holds the
        /// DettagliDocumento of the current Articolo, with no Archiviato filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.Client.VisualCollection<DettaglioDocumento> Cronologia
        {
            get
            {
                return Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.GetValue<DettaglioDocumento>(this, CodaProduzione.DetailsClass.PropertySetProperties.Cronologia);
            }
        }
    
        /// <summary>
        /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass, CodaProduzione.DetailsClass.PropertySet, CodaProduzione.DetailsClass.CommandSet, CodaProduzione.DetailsClass.MethodSet>
        {
            /// <summary>
            /// Entry holding this screen's lifecycle hooks, set once by the static constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, CodaProduzione.DetailsClass>.Entry __CodaProduzioneEntry;
            /// <summary>
            /// Backing fields, one per screen property. Each is reached only by ref, through its
            /// stub in PropertySetProperties.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data _DettagliDocumento;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>.Data _DettagliLavorazione;
            /// <summary>
            /// Reference data rather than collection data, because Articolo holds one entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>.Data _Articolo;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>.Data _DettaglioMaterialeArticolo;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>.Data _DettagliCostiGenerici;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data _Cronologia;
    
            static DetailsClass()
            {
                // The seven hooks go in the order the Entry constructor takes them.
                __CodaProduzioneEntry = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CodaProduzione, DetailsClass>.Entry(
                    new global::System.Action<CodaProduzione, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService>>(__CodaProduzione_InvokeInitializeDataWorkspace),
                    new global::System.Func<CodaProduzione, bool>(__CodaProduzione_InvokeSavingEvent),
                    new global::System.Action<CodaProduzione>(__CodaProduzione_InvokeSavedEvent),
                    new global::System.Func<CodaProduzione, bool>(__CodaProduzione_InvokeClosingEvent),
                    new global::System.Action<CodaProduzione>(__CodaProduzione_InvokeCreated),
                    new global::System.Action<CodaProduzione>(__CodaProduzione_InvokeActivated),
                    new global::System.Func<CodaProduzione, global::System.Exception, bool>(__CodaProduzione_InvokeSaveErrorEvent));
                // Reading this one field runs every field initializer of PropertySetProperties.
                // All six property entries, not just DettagliDocumento, therefore exist once
                // DetailsClass is initialized.
                var dettagliDocumentoEntry = CodaProduzione.DetailsClass.PropertySetProperties.DettagliDocumento;
            }
    
            /// <summary>
            /// The lifecycle hooks below do nothing, and the ones returning bool give false for
            /// every screen.
            /// </summary>
            private static void __CodaProduzione_InvokeInitializeDataWorkspace(CodaProduzione s, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }
    
            private static bool __CodaProduzione_InvokeSavingEvent(CodaProduzione s)
            {
                return false;
            }
    
            private static void __CodaProduzione_InvokeSavedEvent(CodaProduzione s)
            {
            }
    
            private static bool __CodaProduzione_InvokeClosingEvent(CodaProduzione s)
            {
                return false;
            }
    
            private static void __CodaProduzione_InvokeCreated(CodaProduzione s)
            {
            }
    
            private static void __CodaProduzione_InvokeActivated(CodaProduzione s)
            {
            }
    
            private static bool __CodaProduzione_InvokeSaveErrorEvent(CodaProduzione s, global::System.Exception ex)
            {
                return false;
            }
    
            public DetailsClass()
            {
            }
    
            /// <summary>
            /// Hides the base member to return the typed set; the object is the base one.
            /// </summary>
            public new CodaProduzione.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
    
            public new CodaProduzione.DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
    
            public new CodaProduzione.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }
    
            private global::Microsoft.LightSwitch.IDataServiceQueryable DettagliDocumentoQuery()
            {
                // Keeps rows whose Documento has Archiviato set to false: given rows with null,
                // false and true, only the false one stays. Rows are sorted by DataConsegna
                // ascending. Documento and Articolo are included with each row, and
                // _Articolo_CreateQuery reads Articolo from the selected row.
                return Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioDocumento>(Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioDocumento>(Microsoft.LightSwitch.DataServiceQueryable.OrderBy<DettaglioDocumento, global::System.Nullable<global::System.DateTime>>(Microsoft.LightSwitch.DataServiceQueryable.Where<DettaglioDocumento>(this.Screen.DataWorkspace.ApplicationData.DettagliDocumento, (d) => d.Documento.Archiviato.HasValue && d.Documento.Archiviato == false), (d) => d.DataConsegna), "Documento"), "Articolo");
            }
    
            private global::Microsoft.LightSwitch.IDataServiceQueryable DettagliLavorazioneQuery()
            {
                // No selected row means no query at all, not an empty one; the framework gets
                // null.
                if ((this.Screen.DettagliDocumento.SelectedItem == null))
                {
                    return null;
                }
                // Uses the loader of the selected row's own DettagliLavorazione property, so the
                // result covers only that row's children.
                Microsoft.LightSwitch.IDataServiceQueryable<DettaglioLavorazione> nav = ((Microsoft.LightSwitch.IDataServiceQueryable<DettaglioLavorazione>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.DettagliDocumento.SelectedItem.Details.Properties.DettagliLavorazione)).Loader));
                // A navigation property without a queryable loader also yields null.
                if ((nav == null))
                {
                    return null;
                }
                // Includes Lavorazione so each row carries its related entity.
                return Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioLavorazione>(nav, "Lavorazione");
            }
    
            private global::Microsoft.LightSwitch.IDataServiceQueryable DettaglioMaterialeArticoloQuery()
            {
                // Depends on Articolo, which in turn depends on the DettagliDocumento selection. A
                // break anywhere in that chain gives null.
                if ((this.Screen.Articolo == null))
                {
                    return null;
                }
                // Children of the current Articolo through its DettaglioMaterialeArticolo
                // property. MaterialeGrezzo is included with each row.
                Microsoft.LightSwitch.IDataServiceQueryable<DettaglioMaterialeArticolo> nav = ((Microsoft.LightSwitch.IDataServiceQueryable<DettaglioMaterialeArticolo>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.Articolo.Details.Properties.DettaglioMaterialeArticolo)).Loader));
                if ((nav == null))
                {
                    return null;
                }
                return Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioMaterialeArticolo>(nav, "MaterialeGrezzo");
            }
    
            private global::Microsoft.LightSwitch.IDataServiceQueryable DettagliCostiGenericiQuery()
            {
                if ((this.Screen.Articolo == null))
                {
                    return null;
                }
                // Same pattern as DettaglioMaterialeArticoloQuery, over the Articolo's
                // DettagliCostiGenerici, with Articolo included on each row.
                Microsoft.LightSwitch.IDataServiceQueryable<DettaglioCostoGenerico> nav = ((Microsoft.LightSwitch.IDataServiceQueryable<DettaglioCostoGenerico>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.Articolo.Details.Properties.DettagliCostiGenerici)).Loader));
                if ((nav == null))
                {
                    return null;
                }
                return Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioCostoGenerico>(nav, "Articolo");
            }
    
            private global::Microsoft.LightSwitch.IDataServiceQueryable CronologiaQuery()
            {
                if ((this.Screen.Articolo == null))
                {
                    return null;
                }
                // Cronologia comes from the Articolo's DettagliDocumento navigation. Unlike the
                // root list, it has no Archiviato filter and no DataConsegna order.
                Microsoft.LightSwitch.IDataServiceQueryable<DettaglioDocumento> nav = ((Microsoft.LightSwitch.IDataServiceQueryable<DettaglioDocumento>)(((Microsoft.LightSwitch.Details.ILoadableProperty)(this.Screen.Articolo.Details.Properties.DettagliDocumento)).Loader));
                if ((nav == null))
                {
                    return null;
                }
                // Only Documento is included here; Articolo is not.
                return Microsoft.LightSwitch.DataServiceQueryable.Include<DettaglioDocumento>(nav, "Documento");
            }
    
            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<CodaProduzione, CodaProduzione.DetailsClass>
            {
                /// <summary>
                /// Typed accessors over the property entries. Each cast must match the type its
                /// entry was declared with, or it fails at run time.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento> DettagliDocumento
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.DettagliDocumento)));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione> DettagliLavorazione
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.DettagliLavorazione)));
                    }
                }

                /// <summary>
                /// Reference property type, matching the Articolo entry.
                /// </summary>
                public Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo> Articolo
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.Articolo)));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo> DettaglioMaterialeArticolo
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.DettaglioMaterialeArticolo)));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico> DettagliCostiGenerici
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.DettagliCostiGenerici)));
                    }
                }

                public Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento> Cronologia
                {
                    get
                    {
                        return ((Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>)(this.GetItem(CodaProduzione.DetailsClass.PropertySetProperties.Cronologia)));
                    }
                }
                public PropertySet()
                {
                }
            }

            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<CodaProduzione, CodaProduzione.DetailsClass>
            {
                public CommandSet()
                {
                }
            }

            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<CodaProduzione, CodaProduzione.DetailsClass>
            {
                public MethodSet()
                {
                }
            }

            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class PropertySetProperties
            {   
                /// <summary>
                /// Each stub passes its backing field by ref, which lets the framework read and
                /// assign the field of this details instance.
                /// </summary>
                private static void _DettagliDocumento_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._DettagliDocumento, sf);
                }
                private static void _DettagliDocumento_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                /// <summary>
                /// No CreateQuery here uses the args. Each one except Articolo's calls the matching
                /// query method of DetailsClass.
                /// </summary>
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _DettagliDocumento_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    return d.DettagliDocumentoQuery();
                }
                private static void _DettagliDocumento_SelectionChanged(CodaProduzione s)
                {
                }
                private static void _DettagliDocumento_OnCollectionChanged(CodaProduzione s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _DettagliDocumento_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                private static void _DettagliLavorazione_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._DettagliLavorazione, sf);
                }
                private static void _DettagliLavorazione_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _DettagliLavorazione_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    return d.DettagliLavorazioneQuery();
                }
                private static void _DettagliLavorazione_SelectionChanged(CodaProduzione s)
                {
                }
                private static void _DettagliLavorazione_OnCollectionChanged(CodaProduzione s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _DettagliLavorazione_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                private static void _Articolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._Articolo, sf);
                }
                private static void _Articolo_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _Articolo_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    // A null selection and a selected row with no Articolo both give null.
                    Articolo articolo = d.Screen.DettagliDocumento.SelectedItem == null ? null : d.Screen.DettagliDocumento.SelectedItem.Articolo;
                    // CreateQuery must return a query, so the Articolo is found again by Id
                    // instead of being handed back as the object. The lambda captures the local:
                    // if the selected row's Articolo has Id 42, the query is Articoli where Id
                    // equals 42.
                    return articolo == null ? null : Microsoft.LightSwitch.DataServiceQueryable.Where<Articolo>(d.Screen.DataWorkspace.ApplicationData.Articoli, (a) => a.Id == articolo.Id);
                }
                /// <summary>
                /// The reference property gets a value-changed hook in place of the selection and
                /// collection hooks that the collection properties have.
                /// </summary>
                private static void _Articolo_OnValueChanged(CodaProduzione s)
                {
                }
                private static void _Articolo_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                private static void _DettaglioMaterialeArticolo_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._DettaglioMaterialeArticolo, sf);
                }
                private static void _DettaglioMaterialeArticolo_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _DettaglioMaterialeArticolo_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    return d.DettaglioMaterialeArticoloQuery();
                }
                private static void _DettaglioMaterialeArticolo_SelectionChanged(CodaProduzione s)
                {
                }
                private static void _DettaglioMaterialeArticolo_OnCollectionChanged(CodaProduzione s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _DettaglioMaterialeArticolo_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                private static void _DettagliCostiGenerici_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._DettagliCostiGenerici, sf);
                }
                private static void _DettagliCostiGenerici_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _DettagliCostiGenerici_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    return d.DettagliCostiGenericiQuery();
                }
                private static void _DettagliCostiGenerici_SelectionChanged(CodaProduzione s)
                {
                }
                private static void _DettagliCostiGenerici_OnCollectionChanged(CodaProduzione s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _DettagliCostiGenerici_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                private static void _Cronologia_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CodaProduzione.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data> c, CodaProduzione.DetailsClass d, object sf)
                {
                    c(d, ref d._Cronologia, sf);
                }
                private static void _Cronologia_Validate(CodaProduzione s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                private static global::Microsoft.LightSwitch.IDataServiceQueryable _Cronologia_CreateQuery(CodaProduzione.DetailsClass d, object[] args) 
                {
                    return d.CronologiaQuery();
                }
                private static void _Cronologia_SelectionChanged(CodaProduzione s)
                {
                }
                private static void _Cronologia_OnCollectionChanged(CodaProduzione s, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
                {
                }
                private static void _Cronologia_OnLoaded(CodaProduzione s, bool succeeded)
                {
                }

                public PropertySetProperties()
                {
                }

                /// <summary>
                /// Entry for DettagliDocumento. It takes the name, stub, validation, query,
                /// selection, collection-change and load hooks, in that order. The name string is
                /// how the framework identifies the property.
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Entry DettagliDocumento = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Entry("DettagliDocumento", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data>(_DettagliDocumento_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_DettagliDocumento_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_DettagliDocumento_CreateQuery), new global::System.Action<CodaProduzione>(_DettagliDocumento_SelectionChanged), new global::System.Action<CodaProduzione, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_DettagliDocumento_OnCollectionChanged), new global::System.Action<CodaProduzione, bool>(_DettagliDocumento_OnLoaded));

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>.Entry DettagliLavorazione = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>.Entry("DettagliLavorazione", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioLavorazione>.Data>(_DettagliLavorazione_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_DettagliLavorazione_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_DettagliLavorazione_CreateQuery), new global::System.Action<CodaProduzione>(_DettagliLavorazione_SelectionChanged), new global::System.Action<CodaProduzione, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_DettagliLavorazione_OnCollectionChanged), new global::System.Action<CodaProduzione, bool>(_DettagliLavorazione_OnLoaded));

                /// <summary>
                /// Reference entry. It takes one delegate fewer than the collection entries, with
                /// OnValueChanged where they pass the selection and collection hooks.
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>.Entry Articolo = new Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>.Entry("Articolo", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenReferenceProperty<CodaProduzione, CodaProduzione.DetailsClass, Articolo>.Data>(_Articolo_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_Articolo_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_Articolo_CreateQuery), new global::System.Action<CodaProduzione>(_Articolo_OnValueChanged), new global::System.Action<CodaProduzione, bool>(_Articolo_OnLoaded));

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>.Entry DettaglioMaterialeArticolo = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>.Entry("DettaglioMaterialeArticolo", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioMaterialeArticolo>.Data>(_DettaglioMaterialeArticolo_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_DettaglioMaterialeArticolo_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_DettaglioMaterialeArticolo_CreateQuery), new global::System.Action<CodaProduzione>(_DettaglioMaterialeArticolo_SelectionChanged), new global::System.Action<CodaProduzione, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_DettaglioMaterialeArticolo_OnCollectionChanged), new global::System.Action<CodaProduzione, bool>(_DettaglioMaterialeArticolo_OnLoaded));

                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>.Entry DettagliCostiGenerici = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>.Entry("DettagliCostiGenerici", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioCostoGenerico>.Data>(_DettagliCostiGenerici_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_DettagliCostiGenerici_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_DettagliCostiGenerici_CreateQuery), new global::System.Action<CodaProduzione>(_DettagliCostiGenerici_SelectionChanged), new global::System.Action<CodaProduzione, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_DettagliCostiGenerici_OnCollectionChanged), new global::System.Action<CodaProduzione, bool>(_DettagliCostiGenerici_OnLoaded));

                /// <summary>
                /// Declared with the same entity type as DettagliDocumento. Its own stub keeps the
                /// two properties on separate backing fields.
                /// </summary>
                public static readonly Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Entry Cronologia = new Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Entry("Cronologia", new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<CodaProduzione.DetailsClass, Microsoft.LightSwitch.Details.Framework.Client.ScreenCollectionProperty<CodaProduzione, CodaProduzione.DetailsClass, DettaglioDocumento>.Data>(_Cronologia_Stub), new global::System.Action<CodaProduzione, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder>(_Cronologia_Validate), new global::System.Func<CodaProduzione.DetailsClass, object[], Microsoft.LightSwitch.IDataServiceQueryable>(_Cronologia_CreateQuery), new global::System.Action<CodaProduzione>(_Cronologia_SelectionChanged), new global::System.Action<CodaProduzione, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>(_Cronologia_OnCollectionChanged), new global::System.Action<CodaProduzione, bool>(_Cronologia_OnLoaded));
            }

            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }

            /// <summary>
            /// This API supports the LightSwitch infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
