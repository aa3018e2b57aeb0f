/*
 * Derives from the infrastructure CommandNames without adding members, so inherited names are
 * reachable through this module's namespace.
 */
using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.SimpleLabelModule.Interface.Constants
{
    public class CommandNames : global::DevExpressSmartClient.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
