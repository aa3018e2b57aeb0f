/*
 * Extends the infrastructure UIExtensionSiteNames with nothing new, so this module's namespace
 * exposes every inherited member.
 */
using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.SimpleLabelModule.Interface.Constants
{
    public class UIExtensionSiteNames : global::DevExpressSmartClient.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
