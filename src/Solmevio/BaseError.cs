namespace Solmevio
{
    /// <summary>
    /// Why a server call failed, handed to its error callback.
    /// </summary>
    public class BaseError
    {
        public BaseError(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; private set; }
    }
}
