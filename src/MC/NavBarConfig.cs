namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// The navigation bar: its tint, logo and the actions of its two header buttons.
    /// </summary>
    public class NavBarConfig
    {
        public string headerTintColor;
        public string headerLogoImageUrl;
        public FunctionType leftFunctionType;
        public FunctionType rightFunctionType;
        public string leftFunctionIconURL;
        public string rightFunctionIconURL;
    }
}
