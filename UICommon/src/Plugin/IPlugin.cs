/*
 * Declares the contract for plugins: a display name and a load step.
 */
namespace UICommon.Plugin
{
    public interface IPlugin
    {
        string Name { get; }

        bool LoadPlugin(ref object[] parameters);

    }
}
