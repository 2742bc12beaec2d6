namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<global::LightSwitchApplication.ApplicationData>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ApplicationData()
        {
            this.Products = new global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Product>(this, "Products");
            this.ScheduleViewAppts = new global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.ScheduleViewAppt>(this, "ScheduleViewAppts");
        }

        public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Product> Products { get; private set; }

        public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts { get; private set; }
    }
}
