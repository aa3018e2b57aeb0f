namespace DevExpressSmartClient.ManagementModule.Constants
{
    /// <summary>
    /// Event Topic Names for the module
    /// Since events are used in the model for loose coupling, these strings are used to identify them.
    /// </summary>
    public class EventTopicNames : DevExpressSmartClient.Infrastructure.Interface.Constants.EventTopicNames
    { }
}
