namespace DevExpressSmartClient.ManagementModule.Constants
{
    /// <summary>
    /// Command Names for the module
    /// Commands are used in the model to handle Menu clicks, Toolstrip clicks, button clicks, etc.
    /// </summary>
    public class CommandNames : DevExpressSmartClient.Infrastructure.Interface.Constants.CommandNames
    {
    }
}
