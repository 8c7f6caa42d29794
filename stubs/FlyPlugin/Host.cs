// Stand-in for the host player program: loads the plug-in assembly named by the first argument,
// lists each plug-in in it, and runs the one whose class the second argument names.
using System;
using System.Reflection;

namespace FlyPlugin
{
    public static class Host
    {
        [STAThread]
        public static void Main(string[] args)
        {
            IPlugin chosen = null;
            foreach (Type type in Assembly.LoadFrom(args[0]).GetExportedTypes())
            {
                if (type.IsClass && !type.IsAbstract && typeof(IPlugin).IsAssignableFrom(type))
                {
                    IPlugin plugin = (IPlugin) Activator.CreateInstance(type);
                    Console.WriteLine(string.Join(" | ", type.Name, plugin.PluginName(), plugin.PluginAuthor(), plugin.AuthorContent(),
                        plugin.PluginVer(), plugin.PluginDescription(), plugin.PluginGroupName()));
                    if (args.Length > 1 && args[1] == type.Name)
                    {
                        chosen = plugin;
                    }
                }
            }
            if (chosen != null)
            {
                chosen.RunPlugin();
            }
        }
    }
}
