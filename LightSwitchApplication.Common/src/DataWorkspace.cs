namespace LightSwitchApplication
{
    /// <summary>
    /// The data workspace: one unit of work over the application's data services.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspaceBase
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataWorkspace()
        {
        }

        /// <summary>
        /// The ApplicationData data service of this workspace, made once and kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return base.GetDataService<global::LightSwitchApplication.ApplicationData>();
            }
        }
    }
}
