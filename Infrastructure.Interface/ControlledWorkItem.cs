using Microsoft.Practices.CompositeUI;

namespace DevExpressSmartClient.Infrastructure.Interface
{
    /// <summary>
    /// A work item that creates its controller in itself once it has its parent.
    /// </summary>
    public class ControlledWorkItem<TController> : WorkItem
    {
        public TController Controller { get; private set; }

        protected override void OnInitialized()
        {
            Controller = Items.AddNew<TController>();
        }
    }
}
