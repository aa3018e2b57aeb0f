/*
 * Exposes the infrastructure's UI extension site names under this module's namespace, adding none.
 */
using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.ManagementModule.Interface.Constants
{

    public class UIExtensionSiteNames : Infrastructure.Interface.Constants.UIExtensionSiteNames { }
}
