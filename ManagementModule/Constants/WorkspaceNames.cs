namespace DevExpressSmartClient.ManagementModule.Constants
{
    /// <summary>
    /// Workspace names for the module
    /// </summary>
    public class WorkspaceNames : DevExpressSmartClient.Infrastructure.Interface.Constants.WorkspaceNames
    {
        /// <summary>
        /// These names must match the ones the views assign to their workspaces, or lookups by name
        /// find nothing.
        /// </summary>
        public const string ManagementWorkspace = "ManagementWorkspace";

        //Used by JobsController
        public const string JobsListWorkspace = "JobsListWorkspace";
        public const string JobsEditWorkspace = "JobsEditWorkspace";
    }
}
