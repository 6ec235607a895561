/*
 * Loads an asset bundle stored beside the plugin assembly, then registers one item from it as a
 * networked prefab and as scrap on every level type.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using LethalLib.Modules;
using UnityEngine;

namespace BelneTec;

[BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
[BepInDependency("evaisa.lethallib")]
public class Plugin : BaseUnityPlugin
{
    public static AssetBundle bundle;
    private void Awake()
    {
        var MyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        bundle = AssetBundle.LoadFromFile(Path.Combine(MyPath, "modassets"));
        // A missing bundle file ends startup here, before any registration.
        if (bundle == null)
        {
            Logger.LogError("Failed to load custom assets.");
            return;
        }

        Logger.LogInfo("BelneTec loady");

        Item item = bundle.LoadAsset<Item>("prefab/atum.asset");
        NetworkPrefabs.RegisterNetworkPrefab(item.spawnPrefab);
        // Weight 75 is the scrap's spawn rarity.
        LethalLib.Modules.Items.RegisterScrap(item, 75, LethalLib.Modules.Levels.LevelTypes.All);
    }
}
