/// <summary>
/// The casino's settings, filled by the Play4Fun sign-in.
/// </summary>
public static class CasinoInfo
{
    /// <summary>
    /// Base address of the casino's assets, such as game thumbnails, without a trailing "/".
    /// </summary>
    public static string AssetDataUrl { get; set; }
}
