/*
 * Constants feeding the plugin attribute's identifier, display name and version.
 */
namespace BelneTec;

public static class PluginInfo
{
    public const string PLUGIN_GUID = "BelneTec";
    public const string PLUGIN_NAME = "BelneTec";
    public const string PLUGIN_VERSION = "1.0.0";
}
