namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Application :
        Microsoft.LightSwitch.Framework.Client.ClientApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.DataWorkspace>
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
            : base(applicationDefinition)
        {
            Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Initialize(this);
        }

        public new static Application Current
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return Microsoft.LightSwitch.Framework.Client.ClientApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Current;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public void ShowDocumentiListDetail()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(base.Details)).InvokeMethod((Microsoft.LightSwitch.Details.IApplicationMethod)(base.Details.Methods.ShowDocumentiListDetail), new object[] { });
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public void ShowAnagraficheListDetail()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(base.Details)).InvokeMethod((Microsoft.LightSwitch.Details.IApplicationMethod)(base.Details.Methods.ShowAnagraficheListDetail), new object[] { });
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public void ShowArticoliListDetail()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(base.Details)).InvokeMethod((Microsoft.LightSwitch.Details.IApplicationMethod)(base.Details.Methods.ShowArticoliListDetail), new object[] { });
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public void ShowCodaProduzione()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(base.Details)).InvokeMethod((Microsoft.LightSwitch.Details.IApplicationMethod)(base.Details.Methods.ShowCodaProduzione), new object[] { });
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        public void ShowMagazzinoMateriale()
        {
            ((Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)(base.Details)).InvokeMethod((Microsoft.LightSwitch.Details.IApplicationMethod)(base.Details.Methods.ShowMagazzinoMateriale), new object[] { });
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass :
            Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.Application.DetailsClass.PropertySet, LightSwitchApplication.Application.DetailsClass.CommandSet, LightSwitchApplication.Application.DetailsClass.MethodSet>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry
                __ApplicationEntry =
                    new Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        initialized: ((a) => { }),
                        loggedIn: ((a) => { }));

            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowDocumentiListDetailMethod;
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowAnagraficheListDetailMethod;
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowArticoliListDetailMethod;
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowCodaProduzioneMethod;
            private Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowMagazzinoMaterialeMethod;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowDocumentiListDetailCommand;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowAnagraficheListDetailCommand;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowArticoliListDetailCommand;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowCodaProduzioneCommand;
            private Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Data _ShowMagazzinoMaterialeCommand;

            static DetailsClass()
            {
                var initializeCommandEntry = LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowDocumentiListDetail;
                var initializeMethodEntry = LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowDocumentiListDetail;
            }

            public new LightSwitchApplication.Application.DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }

            public new LightSwitchApplication.Application.DetailsClass.CommandSet Commands
            {
                get { return base.Commands; }
            }

            public new LightSwitchApplication.Application.DetailsClass.MethodSet Methods
            {
                get { return base.Methods; }
            }

            protected override Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
            {
                switch (screenName)
                {
                    case "DocumentiListDetail":
                        return LightSwitchApplication.DocumentiListDetail.CreateInstance();
                    case "AnagraficheListDetail":
                        return LightSwitchApplication.AnagraficheListDetail.CreateInstance();
                    case "ArticoliListDetail":
                        return LightSwitchApplication.ArticoliListDetail.CreateInstance();
                    case "CodaProduzione":
                        return LightSwitchApplication.CodaProduzione.CreateInstance();
                    case "MagazzinoMateriale":
                        return LightSwitchApplication.MagazzinoMateriale.CreateInstance();
                }
                return base.CreateScreen(screenName, args);
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowDocumentiListDetail =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowDocumentiListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowDocumentiListDetailMethod, sf)),
                        canInvoke: ((d, args, ex) => false || !true ? ex : null),
                        invokeMethod: ((d, args) => { var _this_ = d; if (!false) ((Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(_this_)).ShowScreen(@"LightSwitchApplication:DocumentiListDetail", () => LightSwitchApplication.DocumentiListDetail.CreateInstance(), (System.Collections.Generic.IEnumerable<object>)(args)); }));

                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowAnagraficheListDetail =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowAnagraficheListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowAnagraficheListDetailMethod, sf)),
                        canInvoke: ((d, args, ex) => false || !true ? ex : null),
                        invokeMethod: ((d, args) => { var _this_ = d; if (!false) ((Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(_this_)).ShowScreen(@"LightSwitchApplication:AnagraficheListDetail", () => LightSwitchApplication.AnagraficheListDetail.CreateInstance(), (System.Collections.Generic.IEnumerable<object>)(args)); }));

                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowArticoliListDetail =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowArticoliListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowArticoliListDetailMethod, sf)),
                        canInvoke: ((d, args, ex) => false || !true ? ex : null),
                        invokeMethod: ((d, args) => { var _this_ = d; if (!false) ((Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(_this_)).ShowScreen(@"LightSwitchApplication:ArticoliListDetail", () => LightSwitchApplication.ArticoliListDetail.CreateInstance(), (System.Collections.Generic.IEnumerable<object>)(args)); }));

                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowCodaProduzione =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowCodaProduzione",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowCodaProduzioneMethod, sf)),
                        canInvoke: ((d, args, ex) => false || !true ? ex : null),
                        invokeMethod: ((d, args) => { var _this_ = d; if (!false) ((Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(_this_)).ShowScreen(@"LightSwitchApplication:CodaProduzione", () => LightSwitchApplication.CodaProduzione.CreateInstance(), (System.Collections.Generic.IEnumerable<object>)(args)); }));

                public static readonly Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowMagazzinoMateriale =
                    new Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowMagazzinoMateriale",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowMagazzinoMaterialeMethod, sf)),
                        canInvoke: ((d, args, ex) => false || !true ? ex : null),
                        invokeMethod: ((d, args) => { var _this_ = d; if (!false) ((Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(_this_)).ShowScreen(@"LightSwitchApplication:MagazzinoMateriale", () => LightSwitchApplication.MagazzinoMateriale.CreateInstance(), (System.Collections.Generic.IEnumerable<object>)(args)); }));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowDocumentiListDetail =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowDocumentiListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowDocumentiListDetailCommand, sf)),
                        createExecutableObject: ((d) => d.@Methods.@ShowDocumentiListDetail.CreateInvocation(new object[] {  })));

                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowAnagraficheListDetail =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowAnagraficheListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowAnagraficheListDetailCommand, sf)),
                        createExecutableObject: ((d) => d.@Methods.@ShowAnagraficheListDetail.CreateInvocation(new object[] {  })));

                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowArticoliListDetail =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowArticoliListDetail",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowArticoliListDetailCommand, sf)),
                        createExecutableObject: ((d) => d.@Methods.@ShowArticoliListDetail.CreateInvocation(new object[] {  })));

                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowCodaProduzione =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowCodaProduzione",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowCodaProduzioneCommand, sf)),
                        createExecutableObject: ((d) => d.@Methods.@ShowCodaProduzione.CreateInvocation(new object[] {  })));

                public static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry ShowMagazzinoMateriale =
                    new Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(
                        name: "ShowMagazzinoMateriale",
                        stub: ((c, d, sf) => c.Invoke(d, ref d.@_ShowMagazzinoMaterialeCommand, sf)),
                        createExecutableObject: ((d) => d.@Methods.@ShowMagazzinoMateriale.CreateInvocation(new object[] {  })));
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class MethodSet :
                Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowDocumentiListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowDocumentiListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowAnagraficheListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowAnagraficheListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowArticoliListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowArticoliListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowCodaProduzione
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowCodaProduzione))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowMagazzinoMateriale
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.ApplicationMethod<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.MethodSetProperties.ShowMagazzinoMateriale))); }
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet :
                Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowDocumentiListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowDocumentiListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowAnagraficheListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowAnagraficheListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowArticoliListDetail
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowArticoliListDetail))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowCodaProduzione
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowCodaProduzione))); }
                }
        
                public Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass> ShowMagazzinoMateriale
                {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get { return ((Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>)(base.GetItem(LightSwitchApplication.Application.DetailsClass.CommandSetProperties.ShowMagazzinoMateriale))); }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public sealed class PropertySet :
                Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
            }
        }
    }
}
