/*
 * Loads the plugin, prints the registered starter decks and each card's pixel portrait, then
 * prints the run counter after NewRun, starting from the first argument.
 */
#:project src/MoreStuffsidk.csproj
#:property PublishAot=false
using DiskCardGame;

BepInEx.Chainloader.LoadPlugin<MoreStuffsidk.Plugin>();
foreach (var (pluginGuid, deck, unlockLevel) in InscryptionAPI.Ascension.StarterDeckManager.NewDecks)
{
    Console.WriteLine($"{deck.title} {pluginGuid} {unlockLevel} {deck.iconSprite.name}: {string.Join(", ", deck.cards.Select(card => card.name))}");
}
foreach (CardInfo card in CardLoader.AllData)
{
    Console.WriteLine($"{card.name}: {card.pixelPortrait?.name}");
}
// Throws if no argument is given or it is not an integer.
AscensionSaveData save = new AscensionSaveData { numRunsSinceReachedFirstBoss = int.Parse(args[0]) };
save.NewRun(null);
Console.WriteLine(save.numRunsSinceReachedFirstBoss);
