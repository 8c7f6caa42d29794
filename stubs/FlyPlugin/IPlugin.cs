// Stand-in for the host player program's plug-in interface: the host program is not to be had,
// so this holds only the methods that the plug-ins implement.
namespace FlyPlugin
{
    public interface IPlugin
    {
        string PluginName();
        string PluginAuthor();
        string AuthorContent();
        string PluginVer();
        string PluginDescription();
        string PluginGroupName();
        void RunPlugin();
    }
}
