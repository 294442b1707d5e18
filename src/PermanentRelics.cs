/*
 * Reads a comma-separated relic id list from config once at load, then after every Player's Start
 * creates, attaches and activates one item per id.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace PermanentRelics
{
    [BepInPlugin("dev.example.wol.permanentrelics", "Permanent Relics", "1.0.0.0")]
    public class PermanentRelics : BaseUnityPlugin
    {
        public static ConfigEntry<string> configRelics;
        public static string[] configRelicsArr;

        void Awake()
        {
            configRelics = Config.Bind("Config", "Relics", "LaserSightItem,EnemyHPBars", "A list of relics by id to register permanently. Seperated by commas. IDs can be found on the wiki. Leave empty for no effect.");
            // Split once here and reused by the postfix; "A,B" gives two ids, and any spaces
            // around the commas are kept.
            configRelicsArr = configRelics.Value.Split(',');
            Harmony.CreateAndPatchAll(typeof(PermanentRelics));
        }

        [HarmonyPatch(typeof(Player), "Start")]
        [HarmonyPostfix]
        static void AddRelic(Player __instance)
        {
            // Splitting an empty string yields one empty id, so this guard stops a creation
            // attempt with an empty id.
            if (configRelics.Value == "") return;
            for (int i = 0; i < configRelicsArr.Length; i++)
            {
                Debug.Log("Adding " + configRelicsArr[i] + " relic");
                Item item = Item.CreateItem(configRelicsArr[i]);
                item.parentEntity = __instance;
                item.SetParentSkillCategory();
                item.Activate();
            }
        }
    }
}
