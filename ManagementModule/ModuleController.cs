using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using DevExpressSmartClient.ManagementModule.Constants;
using DevExpressSmartClient.Infrastructure.Interface;
using DevExpressSmartClient.ManagementModule.Jobs;
using Microsoft.Practices.CompositeUI.SmartParts;


namespace DevExpressSmartClient.ManagementModule
{
    /// <summary>
    /// The controller responsible for all begining actions in the module (menu items and toolstrip items, etc.)
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
            // Must run after AddViews. The jobs work item shows into ManagementWorkspace, and that
            // workspace exists only once ManagementView has been added.
            InitializeSubWorkItems();
        }

        IWorkspace ManagementWorkspace
        {
            // Looked up by name on every access. The name matches the one ManagementView gives its
            // tab workspace.
            get { return base.WorkItem.Workspaces[WorkspaceNames.ManagementWorkspace]; }
        }

        private void AddServices()
        {
        }

        private void ExtendMenu()
        {
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
            // RightWorkspace is a workspace of the hosting shell; its name comes from the shared
            // constants.
            this.ShowViewInWorkspace<ManagementView>(WorkspaceNames.RightWorkspace);
        }

        private void InitializeSubWorkItems()
        {
            ControlledWorkItem<JobsController> jobsWorkItem = base.WorkItem.WorkItems.AddNew<ControlledWorkItem<JobsController>>();
            // The jobs controller gets the tab workspace as the place to show its JobsView.
            jobsWorkItem.Controller.RunWorkItem(ManagementWorkspace);
        }
    }
}
