// Plain stand-ins for BepInEx, Unity and the game, hosts that can't be had here.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BaseUnityPlugin;
}

namespace UnityEngine
{
    public class GameObject { public string name; }
}

public class Character(int level, bool tamed)
{
    public bool IsTamed() => tamed;
    public int GetLevel() => level;
}

public class CharacterDrop(Character character, List<CharacterDrop.Drop> drops)
{
    public class Drop { public GameObject m_prefab; public float m_chance = 1; }
    public List<Drop> m_drops = drops;
    private Character m_character = character;
    /// <summary>
    /// Counts one of each, unlike the game, which rolls min to max amounts.
    /// </summary>
    public List<KeyValuePair<GameObject, int>> GenerateDropList() =>
        m_drops.FindAll(drop => Random.Shared.NextDouble() < drop.m_chance).ConvertAll(drop => KeyValuePair.Create(drop.m_prefab, 1));
}
