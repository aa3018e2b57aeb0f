namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// Represents the Jobs view, holding the jobs list and the job edit workspaces.
    /// </summary>
    public interface IJobsView
    {
    }
}
