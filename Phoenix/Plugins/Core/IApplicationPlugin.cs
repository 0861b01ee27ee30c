/*
 * Contract for a plugin that is instantiated and handed the host through Start.
 */
namespace Phoenix.Plugins.Core
{
	public interface IApplicationPlugin
	{
		void Start( IPluginHost host );
	}
}
