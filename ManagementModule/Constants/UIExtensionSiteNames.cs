using DevExpressSmartClient.Infrastructure.Interface.Constants;


namespace DevExpressSmartClient.ManagementModule.Constants
{
    /// <summary>
    /// Simple names to refer to extendable sites in the UI (menu, tooltip, etc).
    /// </summary>
    public class UIExtensionSiteNames : DevExpressSmartClient.Infrastructure.Interface.Constants.UIExtensionSiteNames
    { }
}
