#:project src/TwoStarTrophies.csproj
#:property PublishAot=false
HarmonyLib.Traverse.Create(new TwoStarTrophies()).Method("Awake").GetValue();
// args[0] sets the level, and passing "tamed" tames the creature.
foreach (var drop in new CharacterDrop(new Character(int.Parse(args[0]), args.Contains("tamed")), [new() { m_prefab = new() { name = "Meat" } }, new() { m_prefab = new() { name = "TrophyBeast" }, m_chance = 0.1f }]).GenerateDropList())
    Console.WriteLine($"{drop.Key.name} {drop.Value}");
