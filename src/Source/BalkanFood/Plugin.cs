/*
 * Loads the "balkanfood" asset bundle from beside the plugin assembly and registers two food items
 * from it through LethalLib. Each item becomes networked scrap on every level type and a shop item
 * with its own terminal text.
 */
using BepInEx;
using BepInEx.Logging;
using System.IO;
using System.Reflection;
using UnityEngine;
using LethalLib.Modules;


namespace BalkanFood
{
    [BepInPlugin(GUID, NAME, VERSION)]

    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "zalvirix.balkanFood";
        private const string NAME = "Balkan Food";
        private const string VERSION = "1.0.0";
        public static Plugin instance;

        private void Awake()
        {
            instance = this;

            // LoadFromFile returns null if the file is missing, and the LoadAsset calls below
            // would then throw.
            string assetDir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "balkanfood");
            AssetBundle bundle = AssetBundle.LoadFromFile(assetDir);

            // Register Burek
            Item burek = bundle.LoadAsset<Item>("Assets/BurekItem.asset");
            NetworkPrefabs.RegisterNetworkPrefab(burek.spawnPrefab);
            Utilities.FixMixerGroups(burek.spawnPrefab);
            // 50 is the scrap rarity weight.
            Items.RegisterScrap(burek, 50, LethalLib.Modules.Levels.LevelTypes.All);
            TerminalNode node = ScriptableObject.CreateInstance<TerminalNode>();
            node.clearPreviousText = true;
            node.displayText = "Burek\n\n";
            // The item is listed at price 0 with no buy nodes, and the node supplies its info
            // text.
            Items.RegisterShopItem(burek, null, null, node, 0);

            // Register Jufka
            Item jufka = bundle.LoadAsset<Item>("Assets/JufkaItem.asset");
            NetworkPrefabs.RegisterNetworkPrefab(jufka.spawnPrefab);
            Utilities.FixMixerGroups(jufka.spawnPrefab);
            Items.RegisterScrap(jufka, 50, LethalLib.Modules.Levels.LevelTypes.All);
            // A new node is needed because the earlier one belongs to Burek, and editing it would
            // change Burek's text.
            node = ScriptableObject.CreateInstance<TerminalNode>();
            node.clearPreviousText = true;
            node.displayText = "Jufka \n\n";
            Items.RegisterShopItem(jufka, null, null, node, 0);


            Logger.LogInfo("Loaded BalkanFood");
        }
    }
}
