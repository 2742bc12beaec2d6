namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class ScheduleViewAppt : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.ScheduleViewAppt, global::LightSwitchApplication.ScheduleViewAppt.DetailsClass>
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ScheduleViewAppt() : 
                this(null)
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ScheduleViewAppt(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.ScheduleViewAppt> entitySet) : 
                base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.ScheduleViewAppt, global::LightSwitchApplication.ScheduleViewAppt.DetailsClass>.Initialize(this);
        }
        
        #region DetailsClass
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass, LightSwitchApplication.ScheduleViewAppt.DetailsClass.IImplementation, Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>.Entry __ScheduleViewApptEntry;

            static DetailsClass()
            {
                __ScheduleViewApptEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<LightSwitchApplication.ScheduleViewAppt, LightSwitchApplication.ScheduleViewAppt.DetailsClass>.Entry(__ScheduleViewAppt_CreateNew, __ScheduleViewAppt_Created, __ScheduleViewAppt_AllowSaveWithErrors);
            }
        
            private static global::LightSwitchApplication.ScheduleViewAppt __ScheduleViewAppt_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.ScheduleViewAppt> es) { return new global::LightSwitchApplication.ScheduleViewAppt(es); }

            private static void __ScheduleViewAppt_Created(global::LightSwitchApplication.ScheduleViewAppt e) { }

            private static bool __ScheduleViewAppt_AllowSaveWithErrors(global::LightSwitchApplication.ScheduleViewAppt e) { return false; }

            public DetailsClass()
            {
            }

            #region DetailsClass.IImplementation

            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                Microsoft.LightSwitch.Internal.IEntityImplementation Product { get; set; }
            }
            #endregion
        }
        #endregion
    }
}
