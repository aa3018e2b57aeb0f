/*
 * Inherits the infrastructure WorkspaceNames unchanged, making its members available under this
 * module's own constants namespace.
 */
using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.SimpleLabelModule.Interface.Constants
{
    public class WorkspaceNames: global::DevExpressSmartClient.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
