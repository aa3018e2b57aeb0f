namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the view for editing a job.
    /// </summary>
    public interface IJobEditView
    {
    }
}
