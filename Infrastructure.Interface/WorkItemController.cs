using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;

namespace DevExpressSmartClient.Infrastructure.Interface
{
    /// <summary>
    /// Base of the controllers that a <see cref="ControlledWorkItem{TController}"/> creates.
    /// </summary>
    public abstract class WorkItemController
    {
        /// <summary>
        /// The work item this controller was built in.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public virtual void Run()
        {
        }

        /// <summary>
        /// Adds a new view to the work item's smart parts and shows it in the named workspace.
        /// </summary>
        protected void ShowViewInWorkspace<TView>(string workspaceName)
        {
            TView view = WorkItem.SmartParts.AddNew<TView>();
            WorkItem.Workspaces[workspaceName].Show(view);
        }
    }
}
