/*
 * Applies every Harmony patch in this assembly, gives the base-game wolf and hare pelt cards new
 * pixel portraits, and registers a three-card starter deck built from those pelts; all of this
 * runs once from Awake. A nested Harmony prefix clears a run counter on the ascension save data
 * each time a new run starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InscryptionAPI.Card;
using HarmonyLib;
using System.Reflection;
using UnityEngine;
using System.Runtime.CompilerServices;
using BepInEx;
using BepInEx.Logging;

namespace MoreStuffsidk
{
    // This is the main declaration of our plugin class.
    // BepInEx searches for all classes inheriting from BaseUnityPlugin to initialize on startup.
    // BaseUnityPlugin itself inherits from MonoBehaviour,
    // so you can use this as a reference for what you can declare and use in your plugin class: https://docs.unity3d.com/ScriptReference/MonoBehaviour.html

    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // Use this to call any harmony patch files your mod may have
            _harmony = HarmonyLib.Harmony.CreateAndPatchAll(System.Reflection.Assembly.GetExecutingAssembly(), GUID);

            addPeltArtwork();
            addHarePeltArtwork();
            //deckInformation stuff
            DiskCardGame.StarterDeckInfo Ayies = ScriptableObject.CreateInstance<DiskCardGame.StarterDeckInfo>();
            Ayies.title = "Ayyyy";
            // Point filtering samples the image without interpolation, so the pixel-art deck icon
            // stays sharp when scaled.
            Ayies.iconSprite = InscryptionAPI.Helpers.TextureHelper.GetImageAsSprite("Zenmevel_Pelt_Deck_Icon.png", InscryptionAPI.Helpers.TextureHelper.SpriteType.StarterDeck, FilterMode.Point);
            // Naming PeltHare twice gives two separate entries, so the deck holds three cards: one
            // wolf pelt and two hare pelts.
            Ayies.cards = new List<DiskCardGame.CardInfo>()
            {
                DiskCardGame.CardLoader.GetCardByName("PeltWolf"),
                DiskCardGame.CardLoader.GetCardByName("PeltHare"),
                DiskCardGame.CardLoader.GetCardByName("PeltHare")
            };
            // Hands the finished deck to the API's starter deck manager under this identifier
            // string.
            InscryptionAPI.Ascension.StarterDeckManager.Add("lordarel.inscryption.morestuffsidk", Ayies, 0);

        }

        public void addHarePeltArtwork()
        {
            // Looks the card up by name in the API's list of base-game cards, then sets its pixel
            // portrait from the named image file.
            DiskCardGame.CardInfo pelthare = CardExtensions.CardByName(CardManager.BaseGameCards, "PeltHare");
            pelthare.SetPixelPortrait("harepelt.png");
        }

        public void addPeltArtwork()
        {
            DiskCardGame.CardInfo Peltwolf = CardExtensions.CardByName(CardManager.BaseGameCards, "PeltWolf");
            Peltwolf.SetPixelPortrait("WolfPelt.png");
        }
        /// <summary>
        /// Same lookup-then-portrait pattern as the pelt methods, applied to a different base-game
        /// card and image.
        /// </summary>
        public void addMantisArtwork()
        {
            DiskCardGame.CardInfo Mantis = CardExtensions.CardByName(CardManager.BaseGameCards, "Mantis");
            Mantis.SetPixelPortrait("syntax_mantis.png");
        }

        public void addPorcupineArtwork()
        {
            DiskCardGame.CardInfo Porcupine = CardExtensions.CardByName(CardManager.BaseGameCards, "Porcupine");
            Porcupine.SetPixelPortrait("syntax_porcupine.png");
        }

        public void addDausArtwork()
        {
            DiskCardGame.CardInfo Daus = CardExtensions.CardByName(CardManager.BaseGameCards, "Daus");
            Daus.SetPixelPortrait("syntax_daus.png");
        }

        public void addChimeArtwork()
        {
            DiskCardGame.CardInfo DausChime = CardExtensions.CardByName(CardManager.BaseGameCards, "DausBell");
            DausChime.SetPixelPortrait("syntax_dauschime.png");
        }

        [HarmonyPatch(typeof(DiskCardGame.AscensionSaveData))]
        [HarmonyPatch("NewRun")]
        internal static class FreeRestartPatch
        {
            /// <summary>
            /// Runs before AscensionSaveData.NewRun, so the body of NewRun always reads zero for
            /// numRunsSinceReachedFirstBoss.
            /// </summary>
            private static void Prefix(DiskCardGame.AscensionSaveData __instance)
            {
                __instance.numRunsSinceReachedFirstBoss = 0;
            }
        }
        internal static ManualLogSource Log;
        private const string Version = "1.0.0";
        public const string GUID = "lordarel.inscryption.draftingmod";
        public const string Name = "Zenmevel_DraftMod_KCs";
        /// <summary>
        /// Holds the Harmony instance created in Awake.
        /// </summary>
        private static Harmony _harmony;
    }
}
