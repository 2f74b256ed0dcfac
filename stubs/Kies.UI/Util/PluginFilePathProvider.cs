// Stand-in for the host's Kies.UI library: the views only create one as a resource.
namespace Kies.UI.Util
{
    public class PluginFilePathProvider
    {
    }
}
