using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.ManagementModule.Interface.Constants
{
	/// <summary>
	/// Defines the names of all the commands handled in the
	/// <see cref="DevExpressSmartClient.ManagementModule"/> project.
	/// </summary>
	public class CommandNames : Infrastructure.Interface.Constants.CommandNames
	{
	}
}
