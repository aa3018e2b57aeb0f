using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace DevExpressSmartClient.Infrastructure.Interface
{
    /// <summary>
    /// Base of the presenters; a view sets itself as <see cref="View"/> and disposes its presenter.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        /// <summary>
        /// The work item the presenter was built in.
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View { get; set; }

        public virtual void OnViewReady()
        {
        }

        public virtual void OnCloseView()
        {
        }

        /// <summary>
        /// Takes the view out of the workspace that shows it and out of the work item, then
        /// disposes it, which disposes this presenter.
        /// </summary>
        protected void CloseView()
        {
            Control parent = ((Control)(object)View).Parent;
            while (parent != null && !(parent is IWorkspace))
                parent = parent.Parent;
            if (parent != null)
                ((IWorkspace)parent).Close(View);
            WorkItem.SmartParts.Remove(View);
            ((IDisposable)View).Dispose();
        }

        /// <summary>
        /// Takes the presenter out of its work item, which ends its event subscriptions.
        /// </summary>
        public void Dispose()
        {
            WorkItem.Items.Remove(this);
        }
    }
}
