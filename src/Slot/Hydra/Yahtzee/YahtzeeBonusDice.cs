namespace RENNOTIA.Foundation.Slot.Hydra.Yahtzee {
    /// <summary>
    /// A die of the Yahtzee bonus, as the game keeps its rolled and locked dice. The dice game that
    /// rolls them is not in these files.
    /// </summary>
    public class YahtzeeBonusDice {
    }
}
