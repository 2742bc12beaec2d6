/*
 * Returns the running application, typed to this project's data workspace, by casting the
 * framework's current application provider.
 */
namespace LightSwitchApplication
{
    internal partial class Application
    {
        public static Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Current
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                // A null provider value is returned as null, while an object lacking this generic
                // interface throws InvalidCastException.
                return (Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace>)(Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current);
            }
        }
    }
}
