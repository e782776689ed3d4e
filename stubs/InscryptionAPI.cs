// Replacement for the Inscryption API mod.
using DiskCardGame;
using UnityEngine;

namespace InscryptionAPI.Card
{
    public static class CardManager
    {
        public static List<CardInfo> BaseGameCards => CardLoader.AllData;
    }

    public static class CardExtensions
    {
        public static CardInfo CardByName(this List<CardInfo> cards, string name)
        {
            return cards.Find(card => card.name == name);
        }

        public static void SetPixelPortrait(this CardInfo info, string pathToArt)
        {
            info.pixelPortrait = Helpers.TextureHelper.GetImageAsSprite(pathToArt, Helpers.TextureHelper.SpriteType.PixelPortrait, FilterMode.Point);
        }
    }
}

namespace InscryptionAPI.Helpers
{
    public static class TextureHelper
    {
        public enum SpriteType
        {
            StarterDeck,
            PixelPortrait
        }

        /// <summary>
        /// Here spriteType and filterMode are ignored, whereas the API filters the texture with
        /// filterMode and shapes the sprite by spriteType.
        /// </summary>
        public static Sprite GetImageAsSprite(string pathToArt, SpriteType spriteType, FilterMode filterMode)
        {
            return new Sprite { name = Path.GetFileNameWithoutExtension(pathToArt), bytes = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, pathToArt)) };
        }
    }
}

namespace InscryptionAPI.Ascension
{
    public static class StarterDeckManager
    {
        public static List<(string, StarterDeckInfo, int)> NewDecks = new();

        public static void Add(string pluginGuid, StarterDeckInfo info, int unlockLevel)
        {
            NewDecks.Add((pluginGuid, info, unlockLevel));
        }
    }
}
