#:package xunit.v3@4.0.3
#:project ../src/TwoStarTrophies.csproj
#:property PublishAot=false
using Xunit;

public class TwoStarTrophiesTests
{
    /// <summary>
    /// Only an untamed level-3 creature gets one trophy, even at chance 0 or 1.
    /// </summary>
    [Theory]
    [InlineData(3, false, 0, "Trophy 1")]
    [InlineData(3, false, 1, "Trophy 1")]
    [InlineData(3, true, 0, "")]
    [InlineData(2, false, 0, "")]
    public void TrophyIsGuaranteedOnce(int level, bool tamed, float chance, string dropped)
    {
        HarmonyLib.Traverse.Create(new TwoStarTrophies()).Method("Awake").GetValue();
        // The entry with no prefab and Meat, both at chance 0, never drop.
        var drops = new CharacterDrop(new Character(level, tamed), [new() { m_chance = 0 }, new() { m_prefab = new() { name = "Meat" }, m_chance = 0 }, new() { m_prefab = new() { name = "Trophy" }, m_chance = chance }]).GenerateDropList();
        Assert.Equal(dropped, string.Join(", ", drops.Select(drop => $"{drop.Key.name} {drop.Value}")));
    }
}
