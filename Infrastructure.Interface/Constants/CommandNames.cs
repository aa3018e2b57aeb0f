namespace DevExpressSmartClient.Infrastructure.Interface.Constants
{
    /// <summary>
    /// The command names shared by the shell and the modules; each module's own class derives from this one.
    /// </summary>
    public class CommandNames
    {
    }
}
