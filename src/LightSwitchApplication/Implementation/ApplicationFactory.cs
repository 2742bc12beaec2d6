#pragma warning disable 1591

namespace LightSwitchApplication.Implementation
{
	#region Factory
	
	[System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
	[System.ComponentModel.Composition.Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]	
	public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
	{
		#region IServerApplicationFactory Members
	
		protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
		{
			return new Application(applicationDefinition, logicDispatcher);
		}

		#endregion
	}
	
	#endregion
}

#pragma warning restore 1591
