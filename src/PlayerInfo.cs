/// <summary>
/// The signed-in player's standing, filled by the Play4Fun sign-in.
/// </summary>
public static class PlayerInfo
{
    public static int Level { get; set; }

    public static long Credits { get; set; }
}
