// Stand-in for the game, its engine, BepInEx and LethalLib: only the members the plugin calls.
using System;
using System.Reflection;

public class Item { public UnityEngine.GameObject spawnPrefab = new UnityEngine.GameObject(); }

namespace UnityEngine
{
    public class GameObject { }
    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path) => System.IO.File.Exists(path) ? new AssetBundle() : null;
        /// <summary>
        /// Ignores the name and returns a new T; Unity gives null for a missing asset.
        /// </summary>
        public T LoadAsset<T>(string name) where T : new() => new T();
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInDependency : Attribute { public BepInDependency(string guid) { } }
    public class LogSource
    {
        public void LogInfo(object text) => Console.WriteLine("[Info] " + text);
        public void LogError(object text) => Console.WriteLine("[Error] " + text);
    }
    public class BaseUnityPlugin
    {
        protected LogSource Logger { get; } = new LogSource();
        /// <summary>
        /// Runs Awake in the constructor, where Unity calls it after creating the component.
        /// </summary>
        protected BaseUnityPlugin() => GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }
}

namespace LethalLib.Modules
{
    public static class NetworkPrefabs
    {
        public static void RegisterNetworkPrefab(UnityEngine.GameObject prefab) => Console.WriteLine("Network prefab registered: " + prefab);
    }
    public static class Items
    {
        public static void RegisterScrap(Item item, int rarity, Levels.LevelTypes levels) => Console.WriteLine($"Scrap registered: {item}, rarity {rarity}, {levels}");
    }
    public static class Levels { public enum LevelTypes { All } }
}
