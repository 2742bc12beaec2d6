namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class DataWorkspace
    {
        private global::LightSwitchApplication.ApplicationData _ApplicationData;

        /// <summary>
        /// Gets the ApplicationData data service, made through the host's data service factory.
        /// </summary>
        public global::LightSwitchApplication.ApplicationData ApplicationData
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                if ((this._ApplicationData == null))
                {
                    this._ApplicationData = (global::LightSwitchApplication.ApplicationData)global::Microsoft.LightSwitch.Server.ServerApplicationHost.DataServiceFactory.CreateDataService(typeof(global::LightSwitchApplication.ApplicationData));
                    this._ApplicationData.Details.DataWorkspace = this;
                }
                return this._ApplicationData;
            }
        }
    }
}
