// Stand-ins for Unity, BepInEx, Lethal Company and LethalLib, which no registry serves: only what Plugin.cs calls.
using System;
using System.IO;

namespace UnityEngine
{
    public class Object { public string name; }
    public class GameObject : Object { }
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }
    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle() : null;
        // the art is not here: a blank asset named as asked
        public T LoadAsset<T>(string name) where T : Object, new() => new T { name = name };
    }
}

public class Item : UnityEngine.ScriptableObject { public UnityEngine.GameObject spawnPrefab; }
public class TerminalNode : UnityEngine.ScriptableObject { public bool clearPreviousText; public string displayText; }

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string GUID, string Name, string Version) { } }
    public class BaseUnityPlugin { protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource(); }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { public void LogInfo(object data) => Console.WriteLine(data); }
}

namespace LethalLib.Modules
{
    // no network or audio mixer runs here, so these two have nothing to do
    public static class NetworkPrefabs { public static void RegisterNetworkPrefab(UnityEngine.GameObject prefab) { } }
    public static class Utilities { public static void FixMixerGroups(UnityEngine.GameObject prefab) { } }
    public static class Levels { public enum LevelTypes { All } }
    /// <summary>
    /// These only print their arguments, whereas LethalLib's add the item to the game's scrap or
    /// shop lists.
    /// </summary>
    public static class Items
    {
        public static void RegisterScrap(Item spawnableItem, int rarity, Levels.LevelTypes levelFlags) => Console.WriteLine($"scrap {spawnableItem.name} {rarity} {levelFlags}");
        public static void RegisterShopItem(Item shopItem, TerminalNode buyNode1, TerminalNode buyNode2, TerminalNode itemInfo, int price) => Console.WriteLine($"shop {shopItem.name} {price} {itemInfo.displayText.Trim()}");
    }
}
