using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using DevExpressSmartClient.ManagementModule.Constants;
using DevExpressSmartClient.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;


namespace DevExpressSmartClient.ManagementModule.Jobs
{
    /// <summary>
    /// The controller for Jobs
    /// </summary>
    public class JobsController : WorkItemController
    {
        IWorkspace _workspace;
        JobsView _jobsView;

        public void RunWorkItem(IWorkspace workspace)
        {
            _workspace = workspace;
            // Adding JobsView registers its two named deck workspaces. This must happen before the
            // Workspaces lookups below, which would otherwise find nothing.
            _jobsView = WorkItem.SmartParts.AddNew <JobsView>();


            //Load list of jobs
            JobsListView jobsListView = WorkItem.SmartParts.AddNew <JobsListView>();
            WorkItem.Workspaces[WorkspaceNames.JobsListWorkspace].Show(jobsListView);

            JobEditView jobsEditView = WorkItem.SmartParts.AddNew<JobEditView>();
            // The list and edit views are placed inside JobsView before JobsView itself is shown
            // in the tab workspace.
            WorkItem.Workspaces[WorkspaceNames.JobsEditWorkspace].Show(jobsEditView);

            // Show this Workspace that contains two cells (for the edit and list).
            _workspace.Show(_jobsView);
        }
    }
}
