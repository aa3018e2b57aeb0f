namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the Management module's view.
    /// </summary>
    public interface IManagementView
    {
    }
}
