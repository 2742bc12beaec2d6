/*
 * Maps the ScheduleViewAppt and Product types to their ApplicationData.Implementation counterparts
 * for any caller that looks up a type mapping provider.
 */
namespace LightSwitchApplication.Implementation
{
	[System.Diagnostics.DebuggerNonUserCode()]
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
	{
		System.Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(System.Type definitionType)
		{
			// Matching uses exact type equality, so a derived type is not mapped, and any type
			// other than these two returns null.
			if (typeof(ScheduleViewAppt) == definitionType)
				return typeof(global::ApplicationData.Implementation.ScheduleViewAppt);
			else if (typeof(Product) == definitionType)
				return typeof(global::ApplicationData.Implementation.Product);
			else return null;
		}
	}
}
