namespace DevExpressSmartClient.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The event topics shared by the shell and the modules; each module's own class derives from this one.
    /// </summary>
    public class EventTopicNames
    {
        /// <summary>
        /// Published by the shell with the name of the selected person, or "Everyone".
        /// </summary>
        public const string UserSelected = "UserSelected";
    }
}
