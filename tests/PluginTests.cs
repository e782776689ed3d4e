/*
 * Tests the plugin against the stubs after loading it once, so Awake's patches and registered deck
 * are shared by the tests. They check the run-counter reset, the six cards' portrait names and the
 * single registered deck.
 */
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Ascension;
using Xunit;

namespace MoreStuffsidk
{
    public class PluginTests
    {
        private static readonly Plugin plugin;

        static PluginTests()
        {
            // A static constructor runs once, so Awake registers one deck however many tests run,
            // which Assert.Single below relies on.
            plugin = BepInEx.Chainloader.LoadPlugin<Plugin>();
        }

        [Fact]
        public void NewRunResetsRunsSinceFirstBoss()
        {
            // The stubbed NewRun is empty, so the zero checked below comes from the plugin's
            // patch.
            Assert.True(Harmony.HasAnyPatches(Plugin.GUID));
            AscensionSaveData save = new AscensionSaveData { numRunsSinceReachedFirstBoss = 3 };
            save.NewRun(null);
            Assert.Equal(0, save.numRunsSinceReachedFirstBoss);
        }

        [Fact]
        public void PortraitsAreReadFromTheirFiles()
        {
            plugin.addMantisArtwork();
            plugin.addPorcupineArtwork();
            plugin.addDausArtwork();
            plugin.addChimeArtwork();
            // Sprites are named after their file without extension, and they are matched by
            // position to AllData's order: PeltWolf, PeltHare, Mantis, Porcupine, Daus, DausBell.
            string[] files = { "WolfPelt", "harepelt", "syntax_mantis", "syntax_porcupine", "syntax_daus", "syntax_dauschime" };
            Assert.Equal(files, CardLoader.AllData.Select(card => card.pixelPortrait.name));
        }

        [Fact]
        public void AwakeAddsTheAyyyyStarterDeck()
        {
            var (pluginGuid, info, unlockLevel) = Assert.Single(StarterDeckManager.NewDecks);
            Assert.Equal("lordarel.inscryption.morestuffsidk", pluginGuid);
            Assert.Equal(0, unlockLevel);
            Assert.Equal("Ayyyy", info.title);
            Assert.Equal("Zenmevel_Pelt_Deck_Icon", info.iconSprite.name);
            Assert.Equal(new[] { "PeltWolf", "PeltHare", "PeltHare" }, info.cards.Select(card => card.name));
        }
    }
}
