namespace DevExpressSmartClient.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The names of the UI extension sites shared by the shell and the modules; each module's own class derives from this one.
    /// </summary>
    public class UIExtensionSiteNames
    {
    }
}
