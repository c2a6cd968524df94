namespace Solmevio
{
    /// <summary>
    /// Base of the server's JSON responses.
    /// </summary>
    public class BaseResponse
    {
    }
}
