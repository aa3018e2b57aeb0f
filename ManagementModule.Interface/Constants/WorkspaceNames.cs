using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.ManagementModule.Interface.Constants
{
	/// <summary>
	/// Defines the names of all the workspaces that may be found in the
	/// <see cref="DevExpressSmartClient.ManagementModule"/> project.
	/// </summary>
	public class WorkspaceNames : Infrastructure.Interface.Constants.WorkspaceNames
	{
	}
}
