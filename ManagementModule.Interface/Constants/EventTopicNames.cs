using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.ManagementModule.Interface.Constants
{
	/// <summary>
	/// Defines the names of the various event topics used in the
	/// DevExpressSmartClient.ManagementModule assembly.
	/// </summary>
	public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames
	{
	}
}
