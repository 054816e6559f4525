/*
 * Gives creatures of level 3 or higher that are not tamed one of each trophy in their drop table.
 * It does this by appending to the list that CharacterDrop.GenerateDropList returns, after the
 * game has rolled its normal drops.
 */
using BepInEx;
using HarmonyLib;
using System.Collections.Generic;
using UnityEngine;

[BepInPlugin("melrarel.twostartrophies", "TwoStarTrophies", "1.0.0")]
public class TwoStarTrophies : BaseUnityPlugin
{
    private void Awake()
    {
        // PatchAll applies every Harmony-attributed class in this assembly, which includes
        // GuaranteedTrophy.
        new Harmony("melrarel.twostartrophies").PatchAll();
    }
}

[HarmonyPatch(typeof(CharacterDrop), nameof(CharacterDrop.GenerateDropList))]
internal static class GuaranteedTrophy
{
    private static void Postfix(CharacterDrop __instance, ref List<KeyValuePair<GameObject, int>> __result)
    {
        // m_character is the vanilla private Character field holding the dying instance.
        var creature = Traverse.Create(__instance).Field("m_character").GetValue<Character>();

        // Missing, tamed or below-level-3 creatures keep the rolled list unchanged.
        if (creature == null || creature.IsTamed() || creature.GetLevel() < 3)
            return;

        foreach (var drop in __instance.m_drops)
        {
            if (drop.m_prefab == null) continue;

            string prefabName = drop.m_prefab.name;

            // Exists skips trophies the roll already produced and stops repeated table entries
            // from adding a second copy.
            if (prefabName.StartsWith("Trophy") && !__result.Exists(kv => kv.Key == drop.m_prefab))
                __result.Add(new KeyValuePair<GameObject, int>(drop.m_prefab, 1));
        }
    }
}
