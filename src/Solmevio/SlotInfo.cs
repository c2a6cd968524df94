using Newtonsoft.Json;
using UnityEngine;

namespace Solmevio
{
    /// <summary>
    /// A game of the lobby, as the games list gives it, with the tile images the lobby loads for it.
    /// </summary>
    public class SlotInfo
    {
        /// <summary>
        /// The game's name, which is also its scene's and its thumbnails'.
        /// </summary>
        [JsonProperty(PropertyName = "admin_name")]
        public string AdminName;

        /// <summary>
        /// The player's level from which the game can be played.
        /// </summary>
        [JsonProperty(PropertyName = "level_unlocked")]
        public int LevelUnlocked;

        /// <summary>
        /// How long a premium game stays playable, in milliseconds; 0 for a game that isn't premium.
        /// </summary>
        [JsonProperty(PropertyName = "premium_time_remaining")]
        public long PremiumTimeRemaining;

        [JsonIgnore]
        public Sprite StandardTile;

        [JsonIgnore]
        public Sprite DuplexTile;
    }
}
