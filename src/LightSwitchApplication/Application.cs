namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    internal partial class Application : global::Microsoft.LightSwitch.Framework.Server.ServerApplication<global::LightSwitchApplication.DataWorkspace>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Application(global::Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) : 
                base(applicationDefinition, logicDispatcher)
        {
        }
    }
}
