/*
 * Finds, loads and instantiates plugins from subfolders of a directory. GetPluginPath builds a
 * folder path under the application base directory's Plugins folder. LoadPlugins gathers DLL paths
 * from each immediate subdirectory, then loads those assemblies. It then collects the concrete
 * types that implement IPlugin and creates one instance of each. Assemblies that fail to load or
 * to yield their types are skipped silently. The returned instances have not had LoadPlugin called
 * on them, so the caller must do that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace UICommon.Plugin
{
    public static class PluginLoader
    {

        public static string GetPluginPath(string pluginName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", pluginName);
        }

        /// <summary>
        /// Load plugins from directories
        /// </summary>
        /// <param name="path">Directory contains packages</param>
        public static ICollection<IPlugin> LoadPlugins(string path)
        {
            // A missing directory yields null rather than an empty collection, so callers must
            // check for null.
            if (!Directory.Exists(path))
            {
                return null;
            }

            string[] dirPaths = Directory.GetDirectories(path);
            List<string> dllFilePaths = new List<string>();
            foreach (string dir in dirPaths)
            {
                // Only top-level DLLs in each immediate subdirectory are taken; DLLs directly in
                // path or nested deeper are ignored.
                string[] thisDirdllFilePaths = Directory.GetFiles(dir, "*.dll");
                if (!(thisDirdllFilePaths is null) && thisDirdllFilePaths.Length > 0)
                {
                    dllFilePaths.AddRange(thisDirdllFilePaths);
                }
            }

            ICollection<Assembly> assemblies = new List<Assembly>(dllFilePaths.Count);
            foreach (string dllFilePath in dllFilePaths)
            {
                try
                {
                    // The assembly name is read from the file and then loaded by that identity, so
                    // the runtime resolves it by name rather than from the exact path.
                    Assembly assembly = Assembly.Load(AssemblyName.GetAssemblyName(dllFilePath));
                    assemblies.Add(assembly);
                }
                catch
                {

                }
            }

            Type pluginType = typeof(IPlugin);
            ICollection<Type> pluginTypes = new List<Type>();
            foreach (Assembly assembly in assemblies)
            {
                if (!(assembly is null))
                {
                    try
                    {
                        // GetTypes can throw when dependent types cannot be loaded; the empty
                        // catch then drops that whole assembly.
                        Type[] types = assembly.GetTypes();
                        foreach (var type in types)
                        {
                            if (!type.IsInterface && !type.IsAbstract)
                            {
                                // The interface is matched by its full name string.
                                if (!(type.GetInterface(pluginType.FullName) is null))
                                {
                                    pluginTypes.Add(type);
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }

            ICollection<IPlugin> plugins = new List<IPlugin>(pluginTypes.Count);
            foreach (Type type in pluginTypes)
            {
                // CreateInstance needs a public parameterless constructor, and exceptions here are
                // not caught, so they propagate to the caller.
                IPlugin plugin = (IPlugin)Activator.CreateInstance(type);
                plugins.Add(plugin);
            }

            return plugins;
        }


    }
}
