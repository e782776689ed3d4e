// Stand-in for Inscryption's game code.
using UnityEngine;

namespace DiskCardGame
{
    public class CardInfo : ScriptableObject
    {
        public Sprite pixelPortrait;
    }

    public class StarterDeckInfo : ScriptableObject
    {
        public string title;
        public Sprite iconSprite;
        public List<CardInfo> cards;
    }

    public static class CardLoader
    {
        public static List<CardInfo> AllData = new[] { "PeltWolf", "PeltHare", "Mantis", "Porcupine", "Daus", "DausBell" }.Select(name => new CardInfo { name = name }).ToList();

        public static CardInfo GetCardByName(string name)
        {
            return AllData.Find(card => card.name == name);
        }
    }

    public class AscensionSaveData
    {
        public int numRunsSinceReachedFirstBoss;

        /// <summary>
        /// Empty here, unlike the game's, which starts a new run from the given deck.
        /// </summary>
        public void NewRun(List<CardInfo> starterDeck)
        {
        }
    }
}
