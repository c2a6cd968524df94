/// <summary>
/// The signed-in player's standing, filled by the Play4Fun sign-in.
/// </summary>
public static class PlayerInfo
{
    public static int Level { get; set; }

    public static long Credits { get; set; }

    /// <summary>
    /// The experience gained since the current level began, and that as a share (0 to 1) of what
    /// the next level takes.
    /// </summary>
    public static long XPLevelRelative { get; set; }

    public static float XpPercentage { get; set; }
}
